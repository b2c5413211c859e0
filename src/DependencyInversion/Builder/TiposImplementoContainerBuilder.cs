/*
 * Builds the registration list for implement types: three table-mapping providers and five
 * queries. The constructor hands the list to the base builder together with a true flag.
 * GetRegistrations is a static iterator, so it reads no instance state, and its body runs only
 * when the base enumerates it. Every entry is created by CreateSingleton in the order it is
 * yielded.
 */
using System.Collections.Generic;
using Solribex.Domain.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplemento.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.TiposImplemento;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloAtividade;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    internal sealed class TiposImplementoContainerBuilder : ImmutableContainerBuilder
    {
        public TiposImplementoContainerBuilder()
            :   base(
                        GetRegistrations(),
                        true
                    )
        {
        }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            yield return CreateSingleton<ModelTableMappingProvider<TipoImplemento, TipoImplementoTableMapping>>();
            // NomeTipoImplemento reuses TipoImplementoTableMapping, so the name shape and the full
            // model are described by a single mapping.
            yield return CreateSingleton<ModelTableMappingProvider<NomeTipoImplemento, TipoImplementoTableMapping>>();
            // This provider is registered over the full TipoImplemento model in addition to the
            // plain provider, not instead of it.
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<TipoImplemento, TipoImplementoTableMapping>>();

            yield return CreateSingleton<ConsultaContarNumeroTiposImplemento>();
            yield return CreateSingleton<ConsultaObterTipoImplemento>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasTipoImplemento>();
            yield return CreateSingleton<ConsultaObterTodosTiposImplemento>();
            yield return CreateSingleton<ConsultaObterTodosNomesTiposImplemento>();
        }
    }
}
