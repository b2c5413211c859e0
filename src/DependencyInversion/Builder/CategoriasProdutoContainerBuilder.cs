/*
 * Builds the container for product categories from seven registrations, all created through
 * CreateSingleton. Two table mapping providers come first, one for the full CategoriaProduto
 * record and one for NomeCategoriaProduto, followed by five query classes.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.CategoriasProduto.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.CategoriasProduto;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloProduto;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    internal sealed class CategoriasProdutoContainerBuilder : ImmutableContainerBuilder
    {
        /// <summary>
        /// GetRegistrations is passed in unevaluated, so its entries are produced only when the
        /// base builder walks the sequence.
        /// </summary>
        public CategoriasProdutoContainerBuilder() : base(GetRegistrations(), true)
        {
        }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            // The full namespace on CategoriaProduto fixes which type the provider maps, even if
            // other types in scope share that name.
            yield return CreateSingleton<ModelTableMappingProvider<Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.CategoriasProduto.Dados.CategoriaProduto, CategoriaProdutoTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeCategoriaProduto, CategoriaProdutoTableMapping>>();
            yield return CreateSingleton<ConsultaContarNumeroCategoriasProduto>();
            yield return CreateSingleton<ConsultaObterCategoriaProduto>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasCategoriaProduto>();
            yield return CreateSingleton<ConsultaObterTodasCategoriasProduto>();
            yield return CreateSingleton<ConsultaObterTodosNomesCategoriasProduto>();
        }
    }
}
