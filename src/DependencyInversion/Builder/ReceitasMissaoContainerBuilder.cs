/*
 * Supplies the base container builder with a fixed set of registrations for ReceitaMissao: two
 * table-mapping providers that pair the model with ReceitaMissaoTableMapping, then four queries.
 * The set comes from a static iterator, so no registration is created until the base class
 * enumerates it.
 */
using System.Collections.Generic;
using Solribex;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloMissao.ReceitasMissao.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloMissao.ReceitasMissao;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloMissao;
using Solribex.Domain.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    internal sealed class ReceitasMissaoContainerBuilder : ImmutableContainerBuilder
    {
        public ReceitasMissaoContainerBuilder()
            : base(GetRegistrations(), validateOnConstruction: true)
        {
        }

        /// <summary>
        /// As an iterator, this method reruns its body on every fresh enumeration and yields the
        /// registrations in the order written.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            yield return
            CreateSingleton<ModelTableMappingProvider<ReceitaMissao, ReceitaMissaoTableMapping>>();

            // Same model and mapping pair as the line above, registered through a second provider
            // type.
            yield return
            CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<ReceitaMissao, ReceitaMissaoTableMapping>>();

            yield return
            CreateSingleton<ConsultaContarNumeroReceitasMissao>();

            yield return
            CreateSingleton<ConsultaObterReceitaMissao>();

            yield return
            CreateSingleton<ConsultaObterTodasReceitasMissao>();

            yield return
            CreateSingleton<ConsultaObterSomaReferenciasReceitaMissao>();

        }
    }
}
