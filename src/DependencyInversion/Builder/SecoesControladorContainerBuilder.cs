/*
 * Builds the SecaoControlador query container by passing a fixed sequence of registrations to the
 * ImmutableContainerBuilder constructor. The sequence has two groups. First come table mapping
 * providers that tie model types to SecaoControladorTableMapping, then the five Consulta query
 * types, each created through CreateSingleton. Because GetRegistrations is an iterator, the
 * registrations are produced only when the base class enumerates them.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SecoesControlador;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloConfiguracaoOperacao;
using Solribex.Domain.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    sealed class SecoesControladorContainerBuilder : ImmutableContainerBuilder
    {
        /// <summary>
        /// The registrations are handed over together with a true flag, the same argument the
        /// sibling builders in this namespace pass.
        /// </summary>
        public SecoesControladorContainerBuilder() : base(GetRegistrations(), true) { }

        static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            // SecaoControlador and NomeSecaoControlador both resolve through
            // SecaoControladorTableMapping, so the full record and its name form share one table
            // mapping.
            yield return CreateSingleton<ModelTableMappingProvider<SecaoControlador, SecaoControladorTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeSecaoControlador, SecaoControladorTableMapping>>();
            // Adds a NameOnlyDependencies provider for the same model and mapping pair, registered
            // next to the plain provider rather than in its place.
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<SecaoControlador, SecaoControladorTableMapping>>();

            // There is one query each for counting, fetching one section, summing references,
            // listing all sections and listing all names.
            yield return CreateSingleton<ConsultaContarNumeroSecoesControlador>();
            yield return CreateSingleton<ConsultaObterSecaoControlador>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasSecaoControlador>();
            yield return CreateSingleton<ConsultaObterTodasSecoesControlador>();
            yield return CreateSingleton<ConsultaObterTodosNomesSecoesControlador>();
        }
    }
}
