/*
 * Supplies an immutable container with the table mapping providers and read-only queries for five
 * kinds of field events and their event types. The constructor hands the lazily produced sequence
 * from GetRegistrations straight to the base builder, so no registration object exists until the
 * base enumerates it. Each kind follows the same shape: its table mapping providers, which tie the
 * full model and its Nome model to one table mapping, then its count, fetch-one, list, list-names
 * and reference-sum queries, all made through CreateSingleton. The using aliases bind each model
 * name to the Dados message types, because in C# an alias wins over a same-named type brought in
 * by a namespace import.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.EventosAlarme;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.EventosGasto;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.EventosManutencao;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.EventosOcupacao;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.EventosSensor;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.TiposEventoAlarme;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.TiposEventoGasto;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.TiposEventoManutencao;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.TiposEventoOcupacao;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.TiposEventoSensor;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;
using Solribex.Domain.Infrastructure.Database.DataTransfer;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloEvento;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoAlarme.Dados;
using TipoEventoAlarme=Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoAlarme.Dados.TipoEventoAlarme;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoGasto.Dados;
using TipoEventoGasto=Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoGasto.Dados.TipoEventoGasto;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoManutencao.Dados;
using TipoEventoManutencao=Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoManutencao.Dados.TipoEventoManutencao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoOcupacao.Dados;
using TipoEventoOcupacao=Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoOcupacao.Dados.TipoEventoOcupacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoSensor.Dados;
using TipoEventoSensor=Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoSensor.Dados.TipoEventoSensor;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosAlarme.Dados;
using EventoAlarme=Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosAlarme.Dados.EventoAlarme;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosGasto.Dados;
using EventoGasto=Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosGasto.Dados.EventoGasto;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosManutencao.Dados;
using EventoManutencao=Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosManutencao.Dados.EventoManutencao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosOcupacao.Dados;
using EventoOcupacao=Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosOcupacao.Dados.EventoOcupacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosSensor.Dados;
using EventoSensor=Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosSensor.Dados.EventoSensor;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    /// <summary>
    /// Sealed and internal, so the registration set can't be extended by subclassing or used
    /// outside this assembly, and adding a kind means adding lines to GetRegistrations.
    /// </summary>
    internal sealed class EventosContainerBuilder : ImmutableContainerBuilder
    {
        /// <summary>
        /// Passes the iterator itself rather than a built list, so the body of GetRegistrations
        /// runs again, calling every CreateSingleton anew, each time the sequence is enumerated
        /// from the start.
        /// </summary>
        public EventosContainerBuilder() : base(GetRegistrations(), true) {}
	
		/// <summary>
		/// Each yield return yields one registration for one concrete type. The five type groups
		/// come first, with two mapping providers and five queries each. The five event groups
		/// follow, each with a third mapping provider before its five queries.
		/// </summary>
		private static IEnumerable<ContainerRegistration> GetRegistrations()
		{
			// The full alarm event type model and its Nome model on the next line share
			// TipoEventoAlarmeTableMapping, so a change to that mapping reaches both.
			yield return CreateSingleton<ModelTableMappingProvider<TipoEventoAlarme, TipoEventoAlarmeTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeTipoEventoAlarme, TipoEventoAlarmeTableMapping>>();
			// The five alarm event type queries: count, fetch one, reference sum, list all and
			// list names. Every other group carries the same five, so a query added here has no
			// counterpart in the other kinds unless it is added there too.
			yield return CreateSingleton<ConsultaContarNumeroTiposEventoAlarme>();
            yield return CreateSingleton<ConsultaObterTipoEventoAlarme>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasTipoEventoAlarme>();
            yield return CreateSingleton<ConsultaObterTodasTiposEventoAlarme>();
            yield return CreateSingleton<ConsultaObterTodosNomesTiposEventoAlarme>();
			// Expense event types, with the same two providers over TipoEventoGastoTableMapping
			// and the same five queries as the alarm types.
			yield return CreateSingleton<ModelTableMappingProvider<TipoEventoGasto, TipoEventoGastoTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeTipoEventoGasto, TipoEventoGastoTableMapping>>();
			yield return CreateSingleton<ConsultaContarNumeroTiposEventoGasto>();
            yield return CreateSingleton<ConsultaObterTipoEventoGasto>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasTipoEventoGasto>();
            yield return CreateSingleton<ConsultaObterTodasTiposEventoGasto>();
            yield return CreateSingleton<ConsultaObterTodosNomesTiposEventoGasto>();
			// Maintenance event types, with the same shape, keyed to
			// TipoEventoManutencaoTableMapping.
			yield return CreateSingleton<ModelTableMappingProvider<TipoEventoManutencao, TipoEventoManutencaoTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeTipoEventoManutencao, TipoEventoManutencaoTableMapping>>();
			yield return CreateSingleton<ConsultaContarNumeroTiposEventoManutencao>();
            yield return CreateSingleton<ConsultaObterTipoEventoManutencao>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasTipoEventoManutencao>();
            yield return CreateSingleton<ConsultaObterTodasTiposEventoManutencao>();
            yield return CreateSingleton<ConsultaObterTodosNomesTiposEventoManutencao>();
			// Occupancy event types, with the same shape, keyed to TipoEventoOcupacaoTableMapping.
			yield return CreateSingleton<ModelTableMappingProvider<TipoEventoOcupacao, TipoEventoOcupacaoTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeTipoEventoOcupacao, TipoEventoOcupacaoTableMapping>>();
			yield return CreateSingleton<ConsultaContarNumeroTiposEventoOcupacao>();
            yield return CreateSingleton<ConsultaObterTipoEventoOcupacao>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasTipoEventoOcupacao>();
            yield return CreateSingleton<ConsultaObterTodasTiposEventoOcupacao>();
            yield return CreateSingleton<ConsultaObterTodosNomesTiposEventoOcupacao>();
			// Sensor event types, the last of the type groups, keyed to
			// TipoEventoSensorTableMapping.
			yield return CreateSingleton<ModelTableMappingProvider<TipoEventoSensor, TipoEventoSensorTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeTipoEventoSensor, TipoEventoSensorTableMapping>>();
			yield return CreateSingleton<ConsultaContarNumeroTiposEventoSensor>();
            yield return CreateSingleton<ConsultaObterTipoEventoSensor>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasTipoEventoSensor>();
            yield return CreateSingleton<ConsultaObterTodasTiposEventoSensor>();
            yield return CreateSingleton<ConsultaObterTodosNomesTiposEventoSensor>();
			// Alarm events open the event groups, whose full and Nome providers share
			// EventoAlarmeTableMapping just as the type groups share theirs.
			yield return CreateSingleton<ModelTableMappingProvider<EventoAlarme, EventoAlarmeTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeEventoAlarme, EventoAlarmeTableMapping>>();
            // A third provider is found only in event groups:
            // NameOnlyDependenciesModelTableMappingProvider over the same EventoAlarme model and
            // mapping as the full provider two lines up.
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<EventoAlarme, EventoAlarmeTableMapping>>();
			// In the event groups the list-all and list-names queries come before the reference
			// sum, while the type groups list them the other way round. Either way each query is
			// its own registration.
			yield return CreateSingleton<ConsultaContarNumeroEventosAlarme>();
            yield return CreateSingleton<ConsultaObterEventoAlarme>();
            yield return CreateSingleton<ConsultaObterTodosEventosAlarme>();
            yield return CreateSingleton<ConsultaObterTodosNomesEventosAlarme>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasEventoAlarme>();
			// Expense events, with the same three providers over EventoGastoTableMapping and the
			// same five queries.
			yield return CreateSingleton<ModelTableMappingProvider<EventoGasto, EventoGastoTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeEventoGasto, EventoGastoTableMapping>>();
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<EventoGasto, EventoGastoTableMapping>>();
			yield return CreateSingleton<ConsultaContarNumeroEventosGasto>();
            yield return CreateSingleton<ConsultaObterEventoGasto>();
            yield return CreateSingleton<ConsultaObterTodosEventosGasto>();
            yield return CreateSingleton<ConsultaObterTodosNomesEventosGasto>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasEventoGasto>();
			// Maintenance events, with the same three-provider shape over
			// EventoManutencaoTableMapping.
			yield return CreateSingleton<ModelTableMappingProvider<EventoManutencao, EventoManutencaoTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeEventoManutencao, EventoManutencaoTableMapping>>();
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<EventoManutencao, EventoManutencaoTableMapping>>();
			yield return CreateSingleton<ConsultaContarNumeroEventosManutencao>();
            yield return CreateSingleton<ConsultaObterEventoManutencao>();
            yield return CreateSingleton<ConsultaObterTodosEventosManutencao>();
            yield return CreateSingleton<ConsultaObterTodosNomesEventosManutencao>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasEventoManutencao>();
			// Occupancy events differ from the other event groups in their third provider.
			yield return CreateSingleton<ModelTableMappingProvider<EventoOcupacao, EventoOcupacaoTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeEventoOcupacao, EventoOcupacaoTableMapping>>();
            // Only EventoOcupacao gets ComposedModelTableMappingProvider here, in place of
            // NameOnlyDependenciesModelTableMappingProvider. So this builder registers no
            // name-only-dependencies provider for occupancy events, and any consumer of that
            // provider for EventoOcupacao gets nothing from this container.
            yield return CreateSingleton<ComposedModelTableMappingProvider<EventoOcupacao, EventoOcupacaoTableMapping>>();
			yield return CreateSingleton<ConsultaContarNumeroEventosOcupacao>();
            yield return CreateSingleton<ConsultaObterEventoOcupacao>();
            yield return CreateSingleton<ConsultaObterTodosEventosOcupacao>();
            yield return CreateSingleton<ConsultaObterTodosNomesEventosOcupacao>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasEventoOcupacao>();
			// Sensor events, the last group, again with
			// NameOnlyDependenciesModelTableMappingProvider as the third provider over
			// EventoSensorTableMapping.
			yield return CreateSingleton<ModelTableMappingProvider<EventoSensor, EventoSensorTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeEventoSensor, EventoSensorTableMapping>>();
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<EventoSensor, EventoSensorTableMapping>>();
			yield return CreateSingleton<ConsultaContarNumeroEventosSensor>();
            yield return CreateSingleton<ConsultaObterEventoSensor>();
            yield return CreateSingleton<ConsultaObterTodosEventosSensor>();
            yield return CreateSingleton<ConsultaObterTodosNomesEventosSensor>();
            // The iterator finishes after this registration, which ends the sequence the base
            // builder takes in. With ten groups of seven or eight entries, it yields seventy-five
            // registrations in all.
            yield return CreateSingleton<ConsultaObterSomaReferenciasEventoSensor>();
		}
	}
}
