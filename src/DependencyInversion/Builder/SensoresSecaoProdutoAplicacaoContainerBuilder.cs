/*
 * Builds an immutable container holding the section product-application sensor table mappings and
 * queries. A static iterator yields the registrations and is passed to the base constructor with a
 * true flag. It yields three mapping providers, then the count, get-one, reference-sum, get-all
 * and get-all-names queries, in that order.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloConfiguracaoOperacao;
using Solribex.Domain.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    internal sealed class SensoresSecaoProdutoAplicacaoContainerBuilder : ImmutableContainerBuilder
    {
        public SensoresSecaoProdutoAplicacaoContainerBuilder() : base(GetRegistrations(), true)
        {
        }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            yield return CreateSingleton<ModelTableMappingProvider<SensorSecaoProdutoAplicacao, SensorSecaoProdutoAplicacaoTableMapping>>();
            // NomeSensorSecaoProdutoAplicacao and the full model both use
            // SensorSecaoProdutoAplicacaoTableMapping, so the name query and the full queries map
            // to the same table.
            yield return CreateSingleton<ModelTableMappingProvider<NomeSensorSecaoProdutoAplicacao, SensorSecaoProdutoAplicacaoTableMapping>>();
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<SensorSecaoProdutoAplicacao, SensorSecaoProdutoAplicacaoTableMapping>>();

            yield return CreateSingleton<ConsultaContarNumeroSensoresSecaoProdutoAplicacao>();
            yield return CreateSingleton<ConsultaObterSensorSecaoProdutoAplicacao>();
            // The reference-sum query sits between the single-item query and the list queries, the
            // same place it takes in every builder here.
            yield return CreateSingleton<ConsultaObterSomaReferenciasSensorSecaoProdutoAplicacao>();
            yield return CreateSingleton<ConsultaObterTodosSensoresSecaoProdutoAplicacao>();
            yield return CreateSingleton<ConsultaObterTodosNomesSensoresSecaoProdutoAplicacao>();
        }
    }
}
