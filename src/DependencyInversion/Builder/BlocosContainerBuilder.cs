/*
 * Builds the container for field blocks from a fixed, ordered list of registrations. These are
 * table mapping providers for the full Bloco record and for NomeBloco, a name-only dependencies
 * provider, a join factory from Bloco to its Fazenda parent, and six query classes. The
 * constructor passes this lazy list to the base builder together with a constant true flag.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Blocos.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Fazendas.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloLocal.Blocos;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloLocal.Fazendas;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloLocal;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    internal sealed class BlocosContainerBuilder : ImmutableContainerBuilder
    {
        public BlocosContainerBuilder() : base(GetRegistrations(), true)
        {
        }

        /// <summary>
        /// This is an iterator, so no registration exists until the base builder enumerates it, and
        /// a second enumeration would call CreateSingleton again for every entry.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            yield return CreateSingleton<ModelTableMappingProvider<Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Blocos.Dados.Bloco, BlocoTableMapping>>();
            // NomeBloco also uses BlocoTableMapping, so both record shapes read through the same
            // table mapping.
            yield return CreateSingleton<ModelTableMappingProvider<NomeBloco, BlocoTableMapping>>();
            yield return CreateSingleton<Domain.Infrastructure.Database.DataTransfer.NameOnlyDependenciesModelTableMappingProvider<Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Blocos.Dados.Bloco, BlocoTableMapping>>();
            yield return CreateSingleton<FindAllJoinedByParentFactory<Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Blocos.Dados.Bloco, Fazenda, IdentidadeFazenda>>();
            yield return CreateSingleton<ConsultaContarNumeroBlocos>();
            yield return CreateSingleton<ConsultaObterBloco>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasBloco>();
            yield return CreateSingleton<ConsultaObterTodosBlocos>();
            yield return CreateSingleton<ConsultaObterTodosBlocosPorFazenda>();
            yield return CreateSingleton<ConsultaObterTodosNomesBlocos>();
        }
    }
}
