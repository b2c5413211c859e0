/*
 * Sets up the container for product queries in the same way as the other builders. The iterator
 * yields singleton registrations for three product table-mapping providers, one join factory
 * linking Produto to TipoProduto, and six query classes. The constructor passes them to the
 * ImmutableContainerBuilder base with autoResolveUnmappedTypes true.
 */
using System.Collections.Generic;
using Solribex.Domain;
using Solribex.Infrastructure;
using Solribex.Infrastructure.DependencyInversion;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Domain.Infrastructure.Database.DataTransfer;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Produtos.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.Produtos;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloProduto;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto.Dados;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.TiposProduto;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    internal sealed class ProdutosContainerBuilder : ImmutableContainerBuilder
    {
        /// <summary>
        /// The base receives the lazily evaluated sequence, and the registrations are created as it
        /// is enumerated.
        /// </summary>
        public ProdutosContainerBuilder() : base( GetRegistrations(), autoResolveUnmappedTypes: true) { }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            // Produto and NomeProduto share ProdutoTableMapping, and the name-only dependencies
            // provider below uses the same mapping.
            yield return CreateSingleton<ModelTableMappingProvider<Produto, ProdutoTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeProduto, ProdutoTableMapping>>();
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<Produto, ProdutoTableMapping>>();

            // FindAllJoinedByParentFactory is closed over Produto, TipoProduto and
            // IdentidadeTipoProduto, and it is the one registration here that is neither a mapping
            // provider nor a query.
            yield return CreateSingleton<FindAllJoinedByParentFactory<Produto, TipoProduto, IdentidadeTipoProduto>>();

            // All six queries are registered by type with no factory.
            yield return CreateSingleton<ConsultaContarNumeroProdutos>();
            yield return CreateSingleton<ConsultaObterProduto>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasProduto>();
            yield return CreateSingleton<ConsultaObterTodosProdutos>();
            yield return CreateSingleton<ConsultaObterTodosProdutosPorTiposProduto>();
            yield return CreateSingleton<ConsultaObterTodosNomesProdutos>();
        }
    }
}
