/*
 * Answers read-only requests about alarm event types: pages of full records, pages of names, one
 * record by integer key, and a count of what depends on one type. Each handler builds its
 * repository query once, in its constructor, from an injected factory and reuses it on every call.
 * Keyed requests wrap the request's integer in IdentidadeTipoEventoAlarme, which
 * TipoEventoAlarmeDatabaseAdapter turns into a single key parameter. Three adapters each map a row
 * shape to a DTO: the full record, the name-only record and the dependents count. Their columns
 * are unqualified, since none of these queries is a join.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.TiposEventoAlarme
{
    using Domain.Application.Messaging;
    using Solribex.Dominio.Aplicacao.Consulta;
    using Solribex.Dominio.Infraestrutura.BancoDados;
    using Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoAlarme;
    using DtoTipoEventoAlarme = Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoAlarme.Dados.TipoEventoAlarme;
    using DtoNomeTipoEventoAlarme = Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoAlarme.Dados.NomeTipoEventoAlarme;
    using DtoSomaReferenciasTipoEventoAlarme = Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoAlarme.Dados.SomaReferenciasTipoEventoAlarme;
    using Infrastructure.Database.RepositoryServicing;
    using Infrastructure.Database.RepositoryServicing.Factories;
    using Domain.Infrastructure.Database.RepositoryServicing.Factories;
    using Infrastructure.Database.DataTransfer;

    #region Identidades

    /// <summary>
    /// Typed wrapper for an alarm event type key, so lookups and dependents counts take this
    /// entity's identity rather than a bare Int32.
    /// </summary>
    internal sealed class IdentidadeTipoEventoAlarme
    {
        public IdentidadeTipoEventoAlarme(Int32 valor) => Valor = valor;
        public Int32 Valor { get; }
    }

    #endregion

    #region Adaptadores de base de dados

    internal sealed class TipoEventoAlarmeDatabaseAdapter :
        DatabaseToObjectAdapter<DtoTipoEventoAlarme>,
        ObjectToDatabaseAdapter<IdentidadeTipoEventoAlarme>
    {
        /// <summary>
        /// Reads only the key and the name, with column names that carry no table prefix.
        /// </summary>
        public DtoTipoEventoAlarme FromDataReader(MappedDbDataReader reader) =>
            new DtoTipoEventoAlarme(
                reader.GetInt32("idalarmeventtype"),
                reader.GetString("name")
            );

        /// <summary>
        /// Yields one parameter on idalarmeventtype, the filter for every lookup by identity.
        /// </summary>
        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeTipoEventoAlarme value)
        {
            yield return new DbParameterDefinition(
                "idalarmeventtype", value.Valor
            );
        }
    }

    /// <summary>
    /// Reads the same two columns as the full adapter, but the name goes through GetNotNullString
    /// rather than GetString.
    /// </summary>
    internal sealed class NomeTipoEventoAlarmeDatabaseAdapter :
        DatabaseToObjectAdapter<DtoNomeTipoEventoAlarme>
    {
        public DtoNomeTipoEventoAlarme FromDataReader(MappedDbDataReader reader) =>
            new DtoNomeTipoEventoAlarme(
                reader.GetInt32("idalarmeventtype"),
                reader.GetNotNullString("name")
            );
    }

    internal sealed class SomaReferenciasTipoEventoAlarmeDatabaseAdapter :
        DatabaseToObjectAdapter<DtoSomaReferenciasTipoEventoAlarme>
    {
        /// <summary>
        /// Pairs the type key with the dependents total, read as Int64 from count_alarmevent, so
        /// large counts fit.
        /// </summary>
        public DtoSomaReferenciasTipoEventoAlarme FromDataReader(MappedDbDataReader reader) =>
             new DtoSomaReferenciasTipoEventoAlarme(
                 reader.GetInt32("idalarmeventtype"),
                 reader.GetInt64("count_alarmevent")
             );
    }

    #endregion

    #region Consultas

    /// <summary>
    /// Uses the plain find-all factory, not a joined one, because this DTO has no related columns.
    /// </summary>
    internal sealed class ConsultaObterTodasTiposEventoAlarme :
         QueryHandler<ObterTodasTiposEventoAlarme, PaginaResultado<DtoTipoEventoAlarme>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<DtoTipoEventoAlarme>> findTipoEventoAlarmeQuery;

        public ConsultaObterTodasTiposEventoAlarme(
            FindAllFactory<DtoTipoEventoAlarme> findAllTipoEventoAlarmeFactory)
        {
            // Paging is applied once here; every later request runs against the same wrapped
            // query.
            findTipoEventoAlarmeQuery = findAllTipoEventoAlarmeFactory
                .Create()
                .ConverteParaPaginacao();
        }
        /// <summary>
        /// The request object is passed as the page request, so its paging values pick the slice
        /// returned.
        /// </summary>
        public Task<PaginaResultado<DtoTipoEventoAlarme>> Handle(
            ObterTodasTiposEventoAlarme request,
            CancellationToken cancellationToken) =>
            findTipoEventoAlarmeQuery
            .Execute(request, cancellationToken);
    }

    internal sealed class ConsultaObterTodosNomesTiposEventoAlarme :
         QueryHandler<ObterTodosNomesTiposEventoAlarme, PaginaResultado<DtoNomeTipoEventoAlarme>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<DtoNomeTipoEventoAlarme>> findNamesQuery;

        public ConsultaObterTodosNomesTiposEventoAlarme(
            FindAllNamesFactory<DtoNomeTipoEventoAlarme> findAllNamesFactory)
        {
            findNamesQuery = findAllNamesFactory
                .Create()
                .ConverteParaPaginacao();
        }
        /// <summary>
        /// Same paging path as the full listing, but rows come back as name DTOs.
        /// </summary>
        public Task<PaginaResultado<DtoNomeTipoEventoAlarme>> Handle(
            ObterTodosNomesTiposEventoAlarme request,
            CancellationToken cancellationToken) =>
                findNamesQuery
                .Execute(request, cancellationToken);
    }


    internal sealed class ConsultaObterTipoEventoAlarme :
        QueryHandler<ObterTipoEventoAlarme, DtoTipoEventoAlarme>
    {
        private readonly RepositoryQuery<IdentidadeTipoEventoAlarme, DtoTipoEventoAlarme> findOneQuery;

        /// <summary>
        /// Plain find-one factory, keyed by IdentidadeTipoEventoAlarme, so the key parameter comes
        /// from that identity's adapter.
        /// </summary>
        public ConsultaObterTipoEventoAlarme(
            FindOneFactory<DtoTipoEventoAlarme, IdentidadeTipoEventoAlarme> findOneFactory)
             => findOneQuery = findOneFactory.Create();

        /// <summary>
        /// Wraps the request's integer in the identity type before running the query; awaiting with
        /// ConfigureAwait(false) does not resume on the caller's context.
        /// </summary>
        public async Task<DtoTipoEventoAlarme> Handle(ObterTipoEventoAlarme request, CancellationToken cancellationToken) =>
            await findOneQuery
                        .Execute(new IdentidadeTipoEventoAlarme(request.Identidade), cancellationToken)
                        .ConfigureAwait(false);
    }

    internal sealed class ConsultaObterSomaReferenciasTipoEventoAlarme :
        QueryHandler<ObterSomaReferenciasTipoEventoAlarme, DtoSomaReferenciasTipoEventoAlarme>
    {
        private readonly RepositoryQuery<IdentidadeTipoEventoAlarme, DtoSomaReferenciasTipoEventoAlarme> calcularReferenciasQuery;

        public ConsultaObterSomaReferenciasTipoEventoAlarme(
            CountDependentsFactory<
                DtoTipoEventoAlarme,
                IdentidadeTipoEventoAlarme,
                DtoSomaReferenciasTipoEventoAlarme> obterSomaReferenciasFactory)
        {
            calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }
        /// <summary>
        /// Builds a fresh identity from the request's integer on each call and returns the
        /// repository task directly, without awaiting it here.
        /// </summary>
        public Task<DtoSomaReferenciasTipoEventoAlarme> Handle(ObterSomaReferenciasTipoEventoAlarme request, CancellationToken cancellationToken) =>
            calcularReferenciasQuery
            .Execute(new IdentidadeTipoEventoAlarme(
                        request.Identidade
             ), cancellationToken);
    }

    #endregion
}
