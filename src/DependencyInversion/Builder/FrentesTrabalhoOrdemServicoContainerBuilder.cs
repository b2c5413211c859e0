/*
 * Registers the service-order work-front mappings and queries as singletons, matching the
 * micro-planning builder type for type. There is one model with its full and
 * name-only-dependencies mapping providers, then four queries.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoOrdemServico.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.FrentesTrabalhoOrdemServico;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloPlanejamento;
using Solribex.Domain.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    internal sealed class FrentesTrabalhoOrdemServicoContainerBuilder : ImmutableContainerBuilder
    {
        /// <summary>
        /// The registrations are passed as an iterator, so no CreateSingleton call runs until the
        /// base builder enumerates the sequence.
        /// </summary>
        public FrentesTrabalhoOrdemServicoContainerBuilder() : base(GetRegistrations(), true)
        {
            
        }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            yield return CreateSingleton<ModelTableMappingProvider<FrenteTrabalhoOrdemServico, FrenteTrabalhoOrdemServicoTableMapping>>();
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<FrenteTrabalhoOrdemServico, FrenteTrabalhoOrdemServicoTableMapping>>();

            // This module has no name-listing query, like the other planning builders. Here the
            // sum-of-references query is yielded last, after the list-all query.
            yield return CreateSingleton<ConsultaContarNumeroFrentesTrabalhoOrdemServico>();
            yield return CreateSingleton<ConsultaObterFrenteTrabalhoOrdemServico>();
            yield return CreateSingleton<ConsultaObterTodasFrentesTrabalhoOrdemServico>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasFrenteTrabalhoOrdemServico>();
        }
    }
}
