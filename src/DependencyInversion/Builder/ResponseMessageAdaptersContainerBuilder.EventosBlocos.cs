/*
 * Builds the query-side adapter registrations for one container by joining nine small iterator
 * groups into one sequence. There is one group per event, event-type or block area.
 * GetEventosBlocosRegistrations(), which the main part calls, only chains
 * the groups with Concat. Each group is a static iterator that yields one CreateSingleton
 * registration per adapter type. No fields or shared state exist, so the yielded
 * ContainerRegistration values are the class's whole output.
 */
using System.Collections.Generic;
using System.Linq;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens;
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.EventosManutencao;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.EventosOcupacao;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.EventosSensor;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.TiposEventoAlarme;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.TiposEventoGasto;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.TiposEventoManutencao;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.TiposEventoOcupacao;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.TiposEventoSensor;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloLocal.Blocos;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    /// <summary>
    /// Sealed and internal, so the nine groups below are the only registrations this builder can
    /// contribute.
    /// </summary>
    internal sealed partial class ResponseMessageAdaptersContainerBuilder : ImmutableContainerBuilder
    {
        /// <summary>
        /// The result is lazy, since both Concat and the yield-based groups run only when
        /// enumerated. No CreateSingleton call happens until the base builder walks this sequence,
        /// and each further enumeration runs every group again.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetEventosBlocosRegistrations()
        {
            // The sequence comes out in the written order: the four block adapters first, then the
            // event groups, then the type groups, fifteen registrations after the blocks. A new
            // group method is never registered unless it is chained here.
            return BlocoRegistrations()
                .Concat(EventoManutencaoRegistrations())
                .Concat(EventoOcupacaoRegistrations())
                .Concat(EventoSensorRegistrations())
                .Concat(TipoEventoAlarmeRegistrations())
                .Concat(TipoEventoGastoRegistrations())
                .Concat(TipoEventoManutencaoRegistrations())
                .Concat(TipoEventoOcupacaoRegistrations())
                .Concat(TipoEventoSensorRegistrations());
        }

#region EventoManutencao Registrations
        /// <summary>
        /// Each event group yields four adapters: the record itself, its name lookup, its
        /// reference-sum lookup and its event-type link. Adding an adapter to this area means
        /// adding a yield line here.
        /// </summary>
        private static IEnumerable<ContainerRegistration> EventoManutencaoRegistrations()
        {
            yield return CreateSingleton<EventoManutencaoDatabaseAdapter>();
            yield return CreateSingleton<NomeEventoManutencaoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasEventoManutencaoDatabaseAdapter>();
            yield return CreateSingleton<TipoEventoManutencaoEventoManutencaoDatabaseAdapter>();
        }
#endregion

#region EventoOcupacao Registrations
        /// <summary>
        /// Same four-adapter shape as the maintenance group, applied to occupancy events.
        /// </summary>
        private static IEnumerable<ContainerRegistration> EventoOcupacaoRegistrations()
        {
            yield return CreateSingleton<EventoOcupacaoDatabaseAdapter>();
            yield return CreateSingleton<NomeEventoOcupacaoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasEventoOcupacaoDatabaseAdapter>();
            yield return CreateSingleton<TipoEventoOcupacaoEventoOcupacaoDatabaseAdapter>();
        }
#endregion

#region EventoSensor Registrations
        /// <summary>
        /// Same four-adapter shape, applied to sensor events.
        /// </summary>
        private static IEnumerable<ContainerRegistration> EventoSensorRegistrations()
        {
            yield return CreateSingleton<EventoSensorDatabaseAdapter>();
            yield return CreateSingleton<NomeEventoSensorDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasEventoSensorDatabaseAdapter>();
            yield return CreateSingleton<TipoEventoSensorEventoSensorDatabaseAdapter>();
        }
#endregion

#region TipoEventoAlarme Registrations
        /// <summary>
        /// Type groups yield three adapters and have no event-type link. Alarm and expense appear
        /// only as type groups, with no matching event group.
        /// </summary>
        private static IEnumerable<ContainerRegistration> TipoEventoAlarmeRegistrations()
        {
            yield return CreateSingleton<NomeTipoEventoAlarmeDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasTipoEventoAlarmeDatabaseAdapter>();
            yield return CreateSingleton<TipoEventoAlarmeDatabaseAdapter>();
        }
#endregion

#region TipoEventoGasto Registrations
        /// <summary>
        /// Expense types follow the same three-adapter shape as alarm types.
        /// </summary>
        private static IEnumerable<ContainerRegistration> TipoEventoGastoRegistrations()
        {
            yield return CreateSingleton<NomeTipoEventoGastoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasTipoEventoGastoDatabaseAdapter>();
            yield return CreateSingleton<TipoEventoGastoDatabaseAdapter>();
        }
#endregion

#region TipoEventoManutencao Registrations
        /// <summary>
        /// Each of the three event areas also has a type group, so its event-type link adapter sits
        /// beside these type adapters.
        /// </summary>
        private static IEnumerable<ContainerRegistration> TipoEventoManutencaoRegistrations()
        {
            yield return CreateSingleton<NomeTipoEventoManutencaoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasTipoEventoManutencaoDatabaseAdapter>();
            yield return CreateSingleton<TipoEventoManutencaoDatabaseAdapter>();
        }
#endregion

#region TipoEventoOcupacao Registrations
        private static IEnumerable<ContainerRegistration> TipoEventoOcupacaoRegistrations()
        {
            yield return CreateSingleton<NomeTipoEventoOcupacaoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasTipoEventoOcupacaoDatabaseAdapter>();
            yield return CreateSingleton<TipoEventoOcupacaoDatabaseAdapter>();
        }
#endregion

#region TipoEventoSensor Registrations
        private static IEnumerable<ContainerRegistration> TipoEventoSensorRegistrations()
        {
            yield return CreateSingleton<NomeTipoEventoSensorDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasTipoEventoSensorDatabaseAdapter>();
            yield return CreateSingleton<TipoEventoSensorDatabaseAdapter>();
        }
#endregion

#region Bloco Registrations
        /// <summary>
        /// Yielded first in the combined sequence. This is the only group from the ModuloLocal
        /// namespace, and it adds a farm lookup next to the name and reference-sum lookups.
        /// </summary>
        private static IEnumerable<ContainerRegistration> BlocoRegistrations()
        {
            yield return CreateSingleton<BlocoDatabaseAdapter>();
            yield return CreateSingleton<FazendaBlocoDatabaseAdapter>();
            yield return CreateSingleton<NomeBlocoDatabaseAdapter>();
            // The reference-sum lookup ends every group, so each area registers one.
            yield return CreateSingleton<SomaReferenciasBlocoDatabaseAdapter>();
        }
#endregion
    }
}
