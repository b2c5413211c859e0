/*
 * Registers application queries in the dependency container by passing a static iterator of
 * CreateSingleton entries, with the flag true, to the ImmutableContainerBuilder constructor. Two
 * table-mapping providers share AplicativoTableMapping, and five query classes follow for
 * counting, fetching, summing references and listing applications and their names.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.DependencyInversion;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Aplicativos.Dados;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloAtividade;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Aplicativos;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    sealed class AplicativosContainerBuilder : ImmutableContainerBuilder
    {
        public AplicativosContainerBuilder() : base(GetRegistrations(), true) { }

        /// <summary>
        /// This is an iterator method, so nothing in it runs until the base class enumerates the
        /// sequence, and entries come out in the order written.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            yield return CreateSingleton<ModelTableMappingProvider<Aplicativo, AplicativoTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeAplicativo, AplicativoTableMapping>>();
            yield return CreateSingleton<ConsultaContarNumeroAplicativos>();
            yield return CreateSingleton<ConsultaObterAplicativo>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasAplicativo>();
            yield return CreateSingleton<ConsultaObterTodosAplicativos>();
            yield return CreateSingleton<ConsultaObterTodosNomesAplicativos>();
        }
    }
}
