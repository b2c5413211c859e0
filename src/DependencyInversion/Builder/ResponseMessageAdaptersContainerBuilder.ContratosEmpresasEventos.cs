/*
 * Builds lists of container registrations for the read-side database adapters of contracts,
 * companies and events, one private iterator per group. Each iterator calls CreateSingleton once
 * per adapter type and yields the resulting ContainerRegistration in a fixed, alphabetical-by-type
 * order. Nothing runs until a caller enumerates a sequence, so each pass over a sequence calls
 * CreateSingleton again for every adapter in it.
 */
using System.Collections.Generic;
using System.Diagnostics;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ContratosOperacionais;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ContratosTaticos;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ReceitasContratoOperacional;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEmpresa.Empresas;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEmpresa.FrentesTrabalho;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEmpresa.Turnos;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.EventosAlarme;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.EventosGasto;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    internal sealed partial class ResponseMessageAdaptersContainerBuilder
    {
        /// <summary>
        /// DebuggerStepThrough makes the debugger step over this iterator body. Being private, it
        /// can only be enumerated from within this partial class.
        /// </summary>
        [DebuggerStepThrough]
        private static IEnumerable<ContainerRegistration> GetContratosOperacionaisRegistrations()
        {
            // Each yield suspends the iterator, so a caller that stops enumerating early leaves
            // the remaining adapters of this group without a CreateSingleton call.
            yield return CreateSingleton<ContratoOperacionalDatabaseAdapter>();
            yield return CreateSingleton<NomeContratoOperacionalDatabaseAdapter>();
            yield return CreateSingleton<OperacaoContratoOperacionalDatabaseAdapter>();
            yield return CreateSingleton<OrdemServicoContratoOperacionalDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasContratoOperacionalDatabaseAdapter>();
        }

        /// <summary>
        /// Yields five registrations for the tactical-contract adapters, mirroring the
        /// operational-contract group plus activity and micro-planning adapters.
        /// </summary>
        [DebuggerStepThrough]
        private static IEnumerable<ContainerRegistration> GetContratosTaticosRegistrations()
        {
            yield return CreateSingleton<AtividadeContratoTaticoDatabaseAdapter>();
            yield return CreateSingleton<ContratoTaticoDatabaseAdapter>();
            yield return CreateSingleton<MicroPlanejamentoContratoTaticoDatabaseAdapter>();
            yield return CreateSingleton<NomeContratoTaticoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasContratoTaticoDatabaseAdapter>();
        }

        /// <summary>
        /// Yields four registrations for operational-contract revenue adapters. The doubled name
        /// ReceitaReceita is the adapter's type name as declared.
        /// </summary>
        [DebuggerStepThrough]
        private static IEnumerable<ContainerRegistration> GetReceitasContratoOperacionalRegistrations()
        {
            yield return CreateSingleton<ContratoOperacionalReceitaContratoOperacionalDatabaseAdapter>();
            yield return CreateSingleton<ReceitaContratoOperacionalDatabaseAdapter>();
            yield return CreateSingleton<ReceitaReceitaContratoOperacionalDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasReceitaContratoOperacionalDatabaseAdapter>();
        }

        /// <summary>
        /// Companies expose the three-adapter pattern seen in every group: the entity, its name and
        /// its reference sums.
        /// </summary>
        [DebuggerStepThrough]
        private static IEnumerable<ContainerRegistration> GetEmpresasRegistrations()
        {
            yield return CreateSingleton<EmpresaDatabaseAdapter>();
            yield return CreateSingleton<NomeEmpresaDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasEmpresaDatabaseAdapter>();
        }

        /// <summary>
        /// Work fronts follow the same three-adapter pattern as companies.
        /// </summary>
        [DebuggerStepThrough]
        private static IEnumerable<ContainerRegistration> GetFrentesTrabalhoRegistrations()
        {
            yield return CreateSingleton<FrenteTrabalhoDatabaseAdapter>();
            yield return CreateSingleton<NomeFrenteTrabalhoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasFrenteTrabalhoDatabaseAdapter>();
        }

        /// <summary>
        /// Shifts add a company adapter to the three-adapter pattern, giving four registrations.
        /// </summary>
        [DebuggerStepThrough]
        private static IEnumerable<ContainerRegistration> GetTurnosRegistrations()
        {
            yield return CreateSingleton<EmpresaTurnoDatabaseAdapter>();
            yield return CreateSingleton<NomeTurnoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasTurnoDatabaseAdapter>();
            yield return CreateSingleton<TurnoDatabaseAdapter>();
        }

        /// <summary>
        /// Alarm events add an alarm-event-type adapter to the base pattern, for four
        /// registrations.
        /// </summary>
        [DebuggerStepThrough]
        private static IEnumerable<ContainerRegistration> GetEventosAlarmeRegistrations()
        {
            yield return CreateSingleton<EventoAlarmeDatabaseAdapter>();
            yield return CreateSingleton<NomeEventoAlarmeDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasEventoAlarmeDatabaseAdapter>();
            yield return CreateSingleton<TipoEventoAlarmeEventoAlarmeDatabaseAdapter>();
        }

        /// <summary>
        /// Expense events mirror the alarm-event group, adding an expense-event-type adapter after
        /// the base three.
        /// </summary>
        [DebuggerStepThrough]
        private static IEnumerable<ContainerRegistration> GetEventosGastoRegistrations()
        {
            yield return CreateSingleton<EventoGastoDatabaseAdapter>();
            yield return CreateSingleton<NomeEventoGastoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasEventoGastoDatabaseAdapter>();
            yield return CreateSingleton<TipoEventoGastoEventoGastoDatabaseAdapter>();
        }
    }
}
