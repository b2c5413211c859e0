/*
 * Supplies the base container builder with a fixed set of registrations for the activity-type
 * queries and the mapping providers registered beside them. The constructor passes the lazily
 * produced sequence from GetRegistrations, together with a true flag, directly to the base class.
 * Everything beyond choosing which types to register is left to that base class.
 */
using System.Collections.Generic;
using Solribex.Domain.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposAtividade.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.TiposAtividade;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloAtividade;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    internal sealed class TiposAtividadeContainerBuilder : ImmutableContainerBuilder
    {
        public TiposAtividadeContainerBuilder()
            :   base(
                        GetRegistrations(),
                        true
                    )
        {
        }

        /// <summary>
        /// This method has to be static because the constructor's base initializer calls it, and at
        /// that point no instance members can be used. As an iterator, its body runs only when the
        /// base enumerates the sequence, and it runs again on each new enumeration.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            yield return CreateSingleton<ModelTableMappingProvider<TipoAtividade, TipoAtividadeTableMapping>>();
            // This provider uses the same TipoAtividadeTableMapping as the line above, so the full
            // model and the NomeTipoAtividade shape are described by one mapping. Because the two
            // are different closed generic types, they are still separate registrations.
            yield return CreateSingleton<ModelTableMappingProvider<NomeTipoAtividade, TipoAtividadeTableMapping>>();

            yield return CreateSingleton<ConsultaContarNumeroTiposAtividade>();
            yield return CreateSingleton<ConsultaObterTipoAtividade>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasTipoAtividade>();
            yield return CreateSingleton<ConsultaObterTodosTiposAtividade>();
            yield return CreateSingleton<ConsultaObterTodosNomesTiposAtividade>();
        }
    }
}
