/*
 * Wires the container for recipe queries. Besides singleton mapping providers and five query
 * classes, it registers two recipe-item providers through factory lambdas. Each lambda builds an
 * ItemReceitaTableMapping and a NameOnlyTableMappingProvider over mappings resolved from the
 * container. Two recipe-item database adapters are also registered. The constructor passes the
 * lazily yielded sequence to the ImmutableContainerBuilder base with autoResolveUnmappedTypes
 * true.
 */
using System.Collections.Generic;
using Solribex.Domain;
using Solribex.Infrastructure;
using Solribex.Infrastructure.DependencyInversion;
using Solribex.Infrastructure.Database.DataMapping;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Domain.Infrastructure.Database.DataTransfer;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloProduto;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Receitas.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.Receitas;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.Produtos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Produtos.Dados;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    internal sealed class ReceitasContainerBuilder : ImmutableContainerBuilder
    {
        public ReceitasContainerBuilder() : base(GetRegistrations(), autoResolveUnmappedTypes: true) { }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            // Receita and NomeReceita share ReceitaTableMapping, in the same way as the product
            // builders pair a model with its name model.
            yield return CreateSingleton<ModelTableMappingProvider<Receita, ReceitaTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeReceita, ReceitaTableMapping>>();
            // This registration is keyed by the open generic type, but its factory returns the
            // closed type for ItemReceitaReceita. The item mapping is built with new each time the
            // factory runs. The recipe, product, product type and product category mappings are
            // resolved from the container when the lambda is invoked, not when this registration
            // is yielded.
            yield return CreateSingleton(typeof(NameOnlyDependenciesModelTableMappingProvider<,>),
                                         (container, t) => new NameOnlyDependenciesModelTableMappingProvider<ItemReceitaReceita, ItemReceitaTableMapping>(
                                                                                new ItemReceitaTableMapping(),
                                                                                new NameOnlyTableMappingProvider(
                                                                                        new TableMapping[]
                                                                                            {
                                                                                                container.Resolve<ReceitaTableMapping>(),
                                                                                                container.Resolve<ProdutoTableMapping>(),
                                                                                                container.Resolve<TipoProdutoTableMapping>(),
                                                                                                container.Resolve<CategoriaProdutoTableMapping>()
                                                                                            })));

            // It uses the same open generic key and the same four related mappings in the same
            // order as the registration above, and differs only in its model type,
            // ItemReceitaComAssociacao. A related table added to one array belongs in the other as
            // well.
            yield return CreateSingleton(typeof(NameOnlyDependenciesModelTableMappingProvider<,>),
                                         (container, t) => new NameOnlyDependenciesModelTableMappingProvider<ItemReceitaComAssociacao, ItemReceitaTableMapping>(
                                                                                new ItemReceitaTableMapping(),
                                                                                new NameOnlyTableMappingProvider(
                                                                                        new TableMapping[]
                                                                                            {
                                                                                                container.Resolve<ReceitaTableMapping>(),
                                                                                                container.Resolve<ProdutoTableMapping>(),
                                                                                                container.Resolve<TipoProdutoTableMapping>(),
                                                                                                container.Resolve<CategoriaProdutoTableMapping>()
                                                                                            })));

            // The Receita name-only provider needs no factory and is registered by its closed
            // type, like the plain mapping providers.
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<Receita, ReceitaTableMapping>>();

            // The two recipe-item database adapters are registered by type, after the mapping
            // providers they sit alongside.
            yield return CreateSingleton<ProdutoItemReceitaReceitaDatabaseAdapter>();
            yield return CreateSingleton<ItemReceitaComAssociacaoDatabaseAdapter>();

            // The five recipe queries close the sequence, each as a type-only singleton.
            yield return CreateSingleton<ConsultaContarNumeroReceitas>();
            yield return CreateSingleton<ConsultaObterReceita>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasReceita>();
            yield return CreateSingleton<ConsultaObterTodasReceitas>();
            yield return CreateSingleton<ConsultaObterTodosNomesReceitas>();
        }
    }
}
