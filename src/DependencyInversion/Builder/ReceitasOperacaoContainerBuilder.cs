/*
 * Builds the registration set for ReceitaOperacao the same way the mission builder does for
 * ReceitaMissao: two mapping providers tied to ReceitaOperacaoTableMapping, then count, single,
 * all and reference-sum queries. The constructor takes no arguments and the class keeps no state,
 * so the registered types are fixed in code.
 */
using System.Collections.Generic;
using Solribex;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ReceitasOperacao.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.ReceitasOperacao;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloAtividade;
using Solribex.Domain.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    internal sealed class ReceitasOperacaoContainerBuilder : ImmutableContainerBuilder
    {
        /// <summary>
        /// The sequence is passed to the base before it is evaluated, together with the validation
        /// flag that the base builder defines.
        /// </summary>
        public ReceitasOperacaoContainerBuilder()
            : base(GetRegistrations(), validateOnConstruction: true)
        {
        }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            yield return
            CreateSingleton<ModelTableMappingProvider<ReceitaOperacao, ReceitaOperacaoTableMapping>>();

            yield return
            CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<ReceitaOperacao, ReceitaOperacaoTableMapping>>();

            // The four query registrations follow the two mapping providers, in the same order as
            // in the mission builder.
            yield return
            CreateSingleton<ConsultaContarNumeroReceitasOperacao>();

            yield return
            CreateSingleton<ConsultaObterReceitaOperacao>();

            yield return
            CreateSingleton<ConsultaObterTodasReceitasOperacao>();

            yield return
            CreateSingleton<ConsultaObterSomaReferenciasReceitaOperacao>();

        }
    }
}
