/*
 * Groups the query-side database adapters into seven static iterator methods, one per area, each
 * giving a sequence of ContainerRegistration values that CreateSingleton builds one adapter type
 * at a time. The methods share no state and need no call order among themselves. Being private to
 * this partial class, they take effect only where another part of the class enumerates them.
 * Because each body uses yield return, calling a method builds nothing; each CreateSingleton call
 * runs only as the result is enumerated.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.DependencyInversion;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SecoesControlador;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SensoresControlador;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ContratosEstrategicos;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    internal sealed partial class ResponseMessageAdaptersContainerBuilder : ImmutableContainerBuilder
    {
        /// <summary>
        /// Yields four registrations for the controller-section adapters. Enumerating the same
        /// result a second time runs every CreateSingleton call again, so a consumer that walks the
        /// sequence twice asks for each registration twice.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetSecoesControladorRegistrations()
        {
            yield return CreateSingleton<ControladorSecaoControladorDatabaseAdapter>();
            yield return CreateSingleton<NomeSecaoControladorDatabaseAdapter>();
            yield return CreateSingleton<SecaoControladorDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasSecaoControladorDatabaseAdapter>();
        }

        /// <summary>
        /// Same four-entry shape as the controller-section group, with the application-product
        /// adapter in the controller's place.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetSecoesProdutoAplicacaoRegistrations()
        {
            yield return CreateSingleton<NomeSecaoProdutoAplicacaoDatabaseAdapter>();
            yield return CreateSingleton<ProdutoAplicacaoSecaoProdutoAplicacaoDatabaseAdapter>();
            yield return CreateSingleton<SecaoProdutoAplicacaoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasSecaoProdutoAplicacaoDatabaseAdapter>();
        }

        /// <summary>
        /// Sensor groups yield five entries rather than four, because they add an adapter for
        /// sensor events beside the owner, name, sensor and reference-sum adapters.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetSensoresConfiguracaoOperacaoRegistrations()
        {
            yield return CreateSingleton<ConfiguracaoOperacaoSensorConfiguracaoOperacaoDatabaseAdapter>();
            yield return CreateSingleton<EventoSensorSensorConfiguracaoOperacaoDatabaseAdapter>();
            yield return CreateSingleton<NomeSensorConfiguracaoOperacaoDatabaseAdapter>();
            yield return CreateSingleton<SensorConfiguracaoOperacaoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasSensorConfiguracaoOperacaoDatabaseAdapter>();
        }

        /// <summary>
        /// Mirrors the operation-configuration sensor group entry for entry, with the controller as
        /// the owning side.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetSensoresControladorRegistrations()
        {
            yield return CreateSingleton<ControladorSensorControladorDatabaseAdapter>();
            yield return CreateSingleton<EventoSensorSensorControladorDatabaseAdapter>();
            yield return CreateSingleton<NomeSensorControladorDatabaseAdapter>();
            yield return CreateSingleton<SensorControladorDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasSensorControladorDatabaseAdapter>();
        }

        /// <summary>
        /// Again five sensor entries, here owned by the application product.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetSensoresProdutoAplicacaoRegistrations()
        {
            yield return CreateSingleton<EventoSensorSensorProdutoAplicacaoDatabaseAdapter>();
            yield return CreateSingleton<NomeSensorProdutoAplicacaoDatabaseAdapter>();
            yield return CreateSingleton<ProdutoAplicacaoSensorProdutoAplicacaoDatabaseAdapter>();
            yield return CreateSingleton<SensorProdutoAplicacaoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasSensorProdutoAplicacaoDatabaseAdapter>();
        }

        /// <summary>
        /// The last sensor group is owned by the application-product section, so an adapter type's
        /// owner part repeats the section name in full.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetSensoresSecaoProdutoAplicacaoRegistrations()
        {
            yield return CreateSingleton<EventoSensorSensorSecaoProdutoAplicacaoDatabaseAdapter>();
            yield return CreateSingleton<NomeSensorSecaoProdutoAplicacaoDatabaseAdapter>();
            yield return CreateSingleton<SecaoProdutoAplicacaoSensorSecaoProdutoAplicacaoDatabaseAdapter>();
            yield return CreateSingleton<SensorSecaoProdutoAplicacaoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasSensorSecaoProdutoAplicacaoDatabaseAdapter>();
        }

        /// <summary>
        /// The contract group also yields five entries, with planning and activity-type adapters in
        /// place of the sensor event adapter.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetContratosEstrategicosRegistrations()
        {
            yield return CreateSingleton<ContratoEstrategicoDatabaseAdapter>();
            yield return CreateSingleton<NomeContratoEstrategicoDatabaseAdapter>();
            yield return CreateSingleton<PlanejamentoContratoEstrategicoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasContratoEstrategicoDatabaseAdapter>();
            yield return CreateSingleton<TipoAtividadeContratoEstrategicoDatabaseAdapter>();
        }
    }
}
