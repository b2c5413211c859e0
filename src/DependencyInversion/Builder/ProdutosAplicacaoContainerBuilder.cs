/*
 * Builds a dependency container for the application-product queries. The GetRegistrations iterator
 * yields singleton registrations for three table-mapping providers and five query classes. The
 * constructor hands that sequence to the ImmutableContainerBuilder base with
 * autoResolveUnmappedTypes set to true.
 */
using System.Collections.Generic;
using Solribex.Domain;
using Solribex.Infrastructure;
using Solribex.Infrastructure.DependencyInversion;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Domain.Infrastructure.Database.DataTransfer;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.ProdutosAplicacao;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloConfiguracaoOperacao;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    internal sealed class ProdutosAplicacaoContainerBuilder : ImmutableContainerBuilder
    {
        /// <summary>
        /// GetRegistrations is an iterator, so none of its CreateSingleton calls run until the base
        /// class enumerates the sequence passed here.
        /// </summary>
        public ProdutosAplicacaoContainerBuilder() : base(GetRegistrations(), autoResolveUnmappedTypes: true) { }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            // ProdutoAplicacao and NomeProdutoAplicacao are both closed over the same
            // ProdutoAplicacaoTableMapping, so the full model and the name model use one table
            // layout.
            yield return CreateSingleton<ModelTableMappingProvider<ProdutoAplicacao, ProdutoAplicacaoTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeProdutoAplicacao, ProdutoAplicacaoTableMapping>>();
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<ProdutoAplicacao, ProdutoAplicacaoTableMapping>>();

            // Each query class is registered by type alone, with no factory, after the mapping
            // providers.
            yield return CreateSingleton<ConsultaContarNumeroProdutosAplicacao>();
            yield return CreateSingleton<ConsultaObterProdutoAplicacao>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasProdutoAplicacao>();
            yield return CreateSingleton<ConsultaObterTodosProdutosAplicacao>();
            yield return CreateSingleton<ConsultaObterTodosNomesProdutosAplicacao>();
        }
    }
}
