/*
 * Registers the implement-operation queries as singletons in an immutable container section: the
 * ImplementoOperacao table mappings plus the count, fetch-one, fetch-all and reference-sum
 * queries. This module has no name projection or name-list query, so only the full-model and
 * NameOnlyDependencies providers are registered.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ImplementosOperacao.Dados;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloAtividade;
using Solribex.Domain.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.DataTransfer;


using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.ImplementosOperacao;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    internal sealed class ImplementosOperacaoContainerBuilder
        : ImmutableContainerBuilder
    {
        public ImplementosOperacaoContainerBuilder()
            : base(GetRegistrations(), true)
        {
        }

        /// <summary>
        /// Built lazily through yield, so each call produces a fresh sequence of registrations.
        /// Being private, it is called only by the constructor above.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
		    yield return CreateSingleton<ModelTableMappingProvider<ImplementoOperacao, ImplementoOperacaoTableMapping>>();

		    yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<ImplementoOperacao, ImplementoOperacaoTableMapping>>();

		    yield return CreateSingleton<ConsultaContarNumeroImplementosOperacao>();

		    yield return CreateSingleton<ConsultaObterImplementoOperacao>();

		    yield return CreateSingleton<ConsultaObterTodasImplementosOperacao>();

		    yield return CreateSingleton<ConsultaObterSomaReferenciasImplementoOperacao>();
        }
    }
}
