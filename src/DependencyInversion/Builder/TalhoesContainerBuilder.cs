/*
 * Builds an immutable container holding the field-plot (Talhao) table mappings and queries. It is
 * the only builder here that also registers a join factory so plots can be read by block. A static
 * iterator passes the registrations to the base constructor with a true flag. Mapping providers
 * come first, then the factory, then the six queries.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Blocos.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Talhoes.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloLocal.Blocos;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloLocal.Talhoes;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloLocal;
using Solribex.Domain.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    internal sealed class TalhoesContainerBuilder : ImmutableContainerBuilder
    {
        public TalhoesContainerBuilder() : base(GetRegistrations(), true)
        {
        }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            yield return CreateSingleton<ModelTableMappingProvider<Talhao, TalhaoTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeTalhao, TalhaoTableMapping>>();
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<Talhao, TalhaoTableMapping>>();

            // The factory is closed over Talhao, Bloco and IdentidadeBloco. It is registered
            // before the queries, of which ConsultaObterTodosTalhoesPorBloco is the only one that
            // reads by block.
            yield return CreateSingleton<FindAllJoinedByParentFactory<Talhao, Bloco, IdentidadeBloco>>();

            yield return CreateSingleton<ConsultaContarNumeroTalhoes>();
            yield return CreateSingleton<ConsultaObterTalhao>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasTalhao>();
            yield return CreateSingleton<ConsultaObterTodosTalhoes>();
            // This is the one query with no matching entry in the sensor builders. The by-block
            // lookup is what the join factory above is registered for.
            yield return CreateSingleton<ConsultaObterTodosTalhoesPorBloco>();
            yield return CreateSingleton<ConsultaObterTodosNomesTalhoes>();
        }
    }
}
