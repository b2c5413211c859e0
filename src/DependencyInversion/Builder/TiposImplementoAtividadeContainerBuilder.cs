/*
 * Registers the table-mapping providers and queries for the links between implement types and
 * activities with the base container builder. The constructor hands over GetRegistrations along
 * with a true flag, and the base class decides when that sequence is enumerated. Each entry comes
 * from CreateSingleton, in the order it is yielded.
 */
using System.Collections.Generic;
using Solribex.Domain.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplementoAtividade.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.TiposImplementoAtividade;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloAtividade;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    internal sealed class TiposImplementoAtividadeContainerBuilder : ImmutableContainerBuilder
    {
        public TiposImplementoAtividadeContainerBuilder()
            :   base(
                        GetRegistrations(),
                        true
                    )
        {
        }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            // Both providers in this file are keyed on TipoImplementoAtividade alone, and no
            // name-only model type is mapped. That fits the query list below, which has no query
            // that lists names.
            yield return CreateSingleton<ModelTableMappingProvider<TipoImplementoAtividade, TipoImplementoAtividadeTableMapping>>();
            // This is a different closed generic type from the provider above, so the same model
            // and mapping pair gives two distinct registrations.
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<TipoImplementoAtividade, TipoImplementoAtividadeTableMapping>>();

            yield return CreateSingleton<ConsultaContarNumeroTiposImplementoAtividade>();
            yield return CreateSingleton<ConsultaObterTipoImplementoAtividade>();
            yield return CreateSingleton<ConsultaObterTodosTiposImplementoAtividade>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasTipoImplementoAtividade>();
        }
    }
}
