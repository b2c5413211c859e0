/*
 * Gathers the registrations for product types: three mapping providers, one join factory, and six
 * queries, one of which lists product types by category. The constructor passes the static
 * iterator GetRegistrations and a true flag to the base builder, which alone decides when the
 * sequence is enumerated. No instance state is involved, since the iterator is static and runs
 * inside the base initializer's argument list.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Solribex.Domain.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.DependencyInversion;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.CategoriasProduto.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.CategoriasProduto;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.TiposProduto;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloProduto;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    internal sealed class TiposProdutoContainerBuilder : ImmutableContainerBuilder
    {
        public TiposProdutoContainerBuilder()
            :   base(
                        GetRegistrations(),
                        true
                    )
        {
        }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            yield return CreateSingleton<ModelTableMappingProvider<TipoProduto, TipoProdutoTableMapping>>();
            // NomeTipoProduto shares TipoProdutoTableMapping with the full model, which gives two
            // registrations for one mapping.
            yield return CreateSingleton<ModelTableMappingProvider<NomeTipoProduto, TipoProdutoTableMapping>>();
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<TipoProduto, TipoProdutoTableMapping>>();

            // This is the only registration that involves the category types. TipoProduto is the
            // first type argument, followed by CategoriaProduto and its identity type
            // IdentidadeCategoriaProduto, which come from the CategoriasProduto namespaces
            // imported above.
            yield return CreateSingleton<FindAllJoinedByParentFactory<TipoProduto, CategoriaProduto, IdentidadeCategoriaProduto>>();

            yield return CreateSingleton<ConsultaContarNumeroTiposProduto>();
            yield return CreateSingleton<ConsultaObterTipoProduto>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasTipoProduto>();
            yield return CreateSingleton<ConsultaObterTodosTiposProduto>();
            yield return CreateSingleton<ConsultaObterTodosTiposProdutoPorCategoriaProduto>();
            yield return CreateSingleton<ConsultaObterTodosNomesTiposProduto>();
        }
    }
}
