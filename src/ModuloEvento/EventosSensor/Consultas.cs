/*
 * Answers read-only requests about sensor events: pages of full records, pages of names, one
 * record by integer key, a total count, and a count of what depends on one event. Each handler
 * builds its repository query once, in its constructor, from an injected factory and reuses it for
 * every Handle call. Requests by key wrap the request's integer in IdentidadeEventoSensor.
 * EventoSensorDatabaseAdapter maps between these types and the database: it turns an identity into
 * the key parameter, and it builds a DTO from a joined row, handing the type columns to a nested
 * adapter.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.EventosSensor
{
    using Domain.Application.Messaging;
    using Solribex.Dominio.Aplicacao.Consulta;
    using Solribex.Dominio.Infraestrutura.BancoDados;
    using Aplicacao.Campo.Mensagens.ModuloEvento.EventosSensor;
    using DtoSomaReferenciasEventoSensor = Aplicacao.Campo.Mensagens.ModuloEvento.EventosSensor.Dados.SomaReferenciasEventoSensor;
    using DtoEventoSensor = Aplicacao.Campo.Mensagens.ModuloEvento.EventosSensor.Dados.EventoSensor;
    using DtoNomeEventoSensor = Aplicacao.Campo.Mensagens.ModuloEvento.EventosSensor.Dados.NomeEventoSensor;
    using Infrastructure.Database.RepositoryServicing;
    using Infrastructure.Database.RepositoryServicing.Factories;
    using Domain.Infrastructure.Database.RepositoryServicing.Factories;
    using Infrastructure.Database.DataTransfer;

    #region Identidades

    /// <summary>
    /// Typed wrapper for a sensor event key, so factories and adapters are tied to this entity's
    /// identity rather than to a bare Int32.
    /// </summary>
    internal sealed class IdentidadeEventoSensor
    {
        public IdentidadeEventoSensor(Int32 valor)
        {
            Valor = valor;
        }
        public Int32 Valor { get; }
    }

    #endregion

    #region Adaptadores de base de dados

    /// <summary>
    /// Reads a sensor event DTO from a row and writes an identity as query parameters; the same
    /// class serves both directions.
    /// </summary>
    internal sealed class EventoSensorDatabaseAdapter :
        DatabaseToObjectAdapter<DtoEventoSensor>,
        ObjectToDatabaseAdapter<IdentidadeEventoSensor>
    {
        /// <summary>
        /// Reads the event type part of the same row, so each DTO carries its type without a second
        /// query.
        /// </summary>
        private readonly TipoEventoSensorEventoSensorDatabaseAdapter tipoEventoSensorAdapter;

        public EventoSensorDatabaseAdapter(
            TipoEventoSensorEventoSensorDatabaseAdapter tipoEventoSensorAdapter)
        {
            this.tipoEventoSensorAdapter = tipoEventoSensorAdapter;
        }

        /// <summary>
        /// Every column is qualified with the "sensorevent" table, which keeps these reads apart
        /// from same-named columns of the joined type table. The measurement unit integer is cast
        /// straight to the enum, so any stored number passes through unchecked, and a missing
        /// default value stays null.
        /// </summary>
        public DtoEventoSensor FromDataReader(MappedDbDataReader reader) =>
            new DtoEventoSensor(
                reader.GetInt32("sensorevent", "idsensorevent"),
                tipoEventoSensorAdapter.FromDataReader(reader),
                reader.GetString("sensorevent", "name"),
                (Capacidade.Aplicacao.Estrutura.Mensagens.UnidadeMedida)reader.GetInt32("sensorevent", "measurementunit"),
                reader.GetNullableFloat("sensorevent", "defaultvalue")
            );

        /// <summary>
        /// Yields exactly one parameter, the key column, so a lookup by identity filters on
        /// idsensorevent alone.
        /// </summary>
        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeEventoSensor value)
        {
            yield return new DbParameterDefinition(
                "sensorevent", "idsensorevent", value.Valor
            );
        }
    }

    #endregion

    #region Consultas

    /// <summary>
    /// The injected factory is the joined variant, so each listed event comes with its type.
    /// </summary>
    internal sealed class ConsultaObterTodosEventosSensor :
        QueryHandler<ObterTodosEventosSensor, PaginaResultado<DtoEventoSensor>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<DtoEventoSensor>> findEventoSensorQuery;

        public ConsultaObterTodosEventosSensor(
            FindAllJoinedFactory<DtoEventoSensor> findAllEventoSensorFactory)
        {
            // The query is wrapped for paging once here; every request after that reuses the same
            // wrapped query.
            findEventoSensorQuery = findAllEventoSensorFactory
                .Create()
                .ConverteParaPaginacao();
        }
        /// <summary>
        /// The request object itself is handed over as the page request, so its paging values
        /// decide which slice of events comes back.
        /// </summary>
        public Task<PaginaResultado<DtoEventoSensor>> Handle(
            ObterTodosEventosSensor request,
            CancellationToken cancellationToken) =>
            findEventoSensorQuery
            .Execute(request, cancellationToken);
    }

    internal sealed class ConsultaObterTodosNomesEventosSensor :
        QueryHandler<ObterTodosNomesEventosSensor, PaginaResultado<DtoNomeEventoSensor>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<DtoNomeEventoSensor>> findNamesQuery;

        public ConsultaObterTodosNomesEventosSensor(
            FindAllNamesFactory<DtoNomeEventoSensor> findAllNamesFactory)
        {
            findNamesQuery = findAllNamesFactory
                .Create()
                .ConverteParaPaginacao();
        }
        public Task<PaginaResultado<DtoNomeEventoSensor>> Handle(
            ObterTodosNomesEventosSensor request,
            CancellationToken cancellationToken) =>
                findNamesQuery
                .Execute(request, cancellationToken);
    }

    /// <summary>
    /// Built from the joined find-one factory, so a single event also comes with its type.
    /// </summary>
    internal sealed class ConsultaObterEventoSensor :
        QueryHandler<ObterEventoSensor, DtoEventoSensor>
    {
        private readonly RepositoryQuery<IdentidadeEventoSensor, DtoEventoSensor> findOneQuery;

        public ConsultaObterEventoSensor(
            FindOneJoinedFactory<DtoEventoSensor, IdentidadeEventoSensor> findOneFactory)
             => findOneQuery = findOneFactory.Create();

        /// <summary>
        /// The request's integer becomes an IdentidadeEventoSensor, whose adapter turns it into the
        /// key parameter; awaiting with ConfigureAwait(false) does not resume on the caller's
        /// context.
        /// </summary>
        public async Task<DtoEventoSensor> Handle(ObterEventoSensor request, CancellationToken cancellationToken) =>
            await findOneQuery
                        .Execute(new IdentidadeEventoSensor(request.Identidade), cancellationToken)
                        .ConfigureAwait(false);
    }

    /// <summary>
    /// The count query takes Void as its input, so nothing in the request affects the total.
    /// </summary>
    internal sealed class ConsultaContarNumeroEventosSensor :
        QueryHandler<ContarNumeroEventosSensor, Int64>
    {
        private readonly RepositoryQuery<Void, Int64> countQuery;

        public ConsultaContarNumeroEventosSensor(
            CountAllFactory<DtoEventoSensor> countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }
        public Task<Int64> Handle(
            ContarNumeroEventosSensor request,
            CancellationToken cancellationToken) =>
            countQuery
            .Execute(cancellationToken);
    }

    /// <summary>
    /// The factory is keyed by the event DTO and identity, and it returns the dependents-count DTO
    /// for one event.
    /// </summary>
    internal sealed class ConsultaObterSomaReferenciasEventoSensor :
        QueryHandler<ObterSomaReferenciasEventoSensor, DtoSomaReferenciasEventoSensor>
    {
        private readonly RepositoryQuery<IdentidadeEventoSensor, DtoSomaReferenciasEventoSensor> calcularReferenciasQuery;

        public ConsultaObterSomaReferenciasEventoSensor(
            CountDependentsFactory<DtoEventoSensor, IdentidadeEventoSensor, DtoSomaReferenciasEventoSensor> obterSomaReferenciasFactory)
        {
            calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }
        public Task<DtoSomaReferenciasEventoSensor> Handle(ObterSomaReferenciasEventoSensor request, CancellationToken cancellationToken) =>
            calcularReferenciasQuery.Execute(
                 new IdentidadeEventoSensor(request.Identidade),
                 cancellationToken);
    }

    #endregion
}
