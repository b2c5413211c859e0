/*
 * Builds the container for the SecaoProdutoAplicacao queries from a single lazy registration
 * sequence passed to the ImmutableContainerBuilder base. Mapping providers come first and bind
 * SecaoProdutoAplicacao and its name form to SecaoProdutoAplicacaoTableMapping. The five query
 * types follow, each wrapped by CreateSingleton. The layout matches the SecaoControlador builder
 * type for type, so a change to one list usually has a counterpart in the other.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloConfiguracaoOperacao;
using Solribex.Domain.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    sealed class SecoesProdutoAplicacaoContainerBuilder : ImmutableContainerBuilder
    {
        /// <summary>
        /// The true argument is the same one the other builders in this module pass to the base
        /// constructor.
        /// </summary>
        public SecoesProdutoAplicacaoContainerBuilder() : base(GetRegistrations(), true) { }

        static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            // The full model and NomeSecaoProdutoAplicacao share
            // SecaoProdutoAplicacaoTableMapping, so both read from the same mapped table.
            yield return CreateSingleton<ModelTableMappingProvider<SecaoProdutoAplicacao, SecaoProdutoAplicacaoTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeSecaoProdutoAplicacao, SecaoProdutoAplicacaoTableMapping>>();
            // This NameOnlyDependencies provider covers the same model and mapping pair as the
            // first ModelTableMappingProvider, alongside it.
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<SecaoProdutoAplicacao, SecaoProdutoAplicacaoTableMapping>>();

            // These are the count, single-item, reference-sum, full-list and name-list queries, in
            // that order.
            yield return CreateSingleton<ConsultaContarNumeroSecoesProdutoAplicacao>();
            yield return CreateSingleton<ConsultaObterSecaoProdutoAplicacao>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasSecaoProdutoAplicacao>();
            yield return CreateSingleton<ConsultaObterTodasSecoesProdutoAplicacao>();
            yield return CreateSingleton<ConsultaObterTodosNomesSecoesProdutoAplicacao>();
        }
    }
}
