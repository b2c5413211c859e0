/*
 * Serves the expense event type lookups: one type by identity, one page of all types, and one page
 * of id-and-name pairs. Each handler builds its RepositoryQuery once in its constructor from an
 * injected factory and reuses it on every Handle call. The two database adapters turn a result row
 * into TipoEventoGasto or NomeTipoEventoGasto. TipoEventoGastoDatabaseAdapter also turns an
 * IdentidadeTipoEventoGasto into the idexpenseeventtype filter parameter that the single lookup
 * uses.
 */
using MediatR;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoGasto.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.DependencyInversion;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoGasto;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.TiposEventoGasto
{
   /*
      Adaptadores de persistência (Database)
   */
   internal sealed class IdentidadeTipoEventoGasto
   {
      /// <summary>
      /// Wraps the int id so the find-one query can be typed on its identity; with no Equals
      /// override, two instances holding the same Valor are still unequal.
      /// </summary>
      public IdentidadeTipoEventoGasto(int valor) => Valor = valor;
      public int Valor { get; }
   }

   internal sealed class TipoEventoGastoDatabaseAdapter :
      DatabaseToObjectAdapter<TipoEventoGasto>, ObjectToDatabaseAdapter<IdentidadeTipoEventoGasto>
   {

      /// <summary>
      /// name is read with GetString here, whereas NomeTipoEventoGastoDatabaseAdapter reads it with
      /// GetNotNullString.
      /// </summary>
      public TipoEventoGasto FromDataReader(MappedDbDataReader reader)
      {
         return new TipoEventoGasto(
           id: reader.GetInt32("idexpenseeventtype"),
           nome: reader.GetString("name")
         );
      }

      /// <summary>
      /// An iterator: the single parameter is built only when the caller enumerates it, and it
      /// names a column without a table.
      /// </summary>
      public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeTipoEventoGasto value)
      {
         yield return new DbParameterDefinition(
           name: "idexpenseeventtype",
           value: value.Valor
         );
      }
   }

   /*
      Consultas
   */

   internal sealed class ConsultaObterTipoEventoGasto :
       QueryHandler<ObterTipoEventoGasto, TipoEventoGasto>
   {
      private readonly RepositoryQuery<IdentidadeTipoEventoGasto, TipoEventoGasto>
          findOneQuery;

      public ConsultaObterTipoEventoGasto(
          FindOneFactory<TipoEventoGasto, IdentidadeTipoEventoGasto> findOneFactory
      ) : base()
      {
         // Created once per handler instance, so every request goes through the same query object.
         findOneQuery = findOneFactory.Create();
      }

      /// <summary>
      /// The request's Identidade int is wrapped in IdentidadeTipoEventoGasto, which the adapter
      /// turns into the idexpenseeventtype parameter; ConfigureAwait(false) keeps the continuation
      /// off the caller's context. The return type allows a null result.
      /// </summary>
      public async Task<TipoEventoGasto?> Handle(
          ObterTipoEventoGasto request,
          CancellationToken cancellationToken
      ) => await findOneQuery.Execute(
          new IdentidadeTipoEventoGasto(request.Identidade),
          cancellationToken
      ).ConfigureAwait(false);
   }

   internal sealed class ConsultaObterTodasTiposEventoGasto :
       QueryHandler<ObterTodasTiposEventoGasto, PaginaResultado<TipoEventoGasto>>
   {
      private readonly RepositoryQuery<ObterPagina, PaginaResultado<TipoEventoGasto>>
          findTipoEventoGastoQuery;

      public ConsultaObterTodasTiposEventoGasto(
          FindAllFactory<TipoEventoGasto> findAllTipoEventoGastoFactory
      ) : base()
      {
         // ConverteParaPaginacao wraps the factory's query so that it takes an ObterPagina and
         // yields a PaginaResultado, matching the field's type.
         findTipoEventoGastoQuery = findAllTipoEventoGastoFactory.Create().ConverteParaPaginacao();
      }

      /// <summary>
      /// The request itself is passed as the ObterPagina argument, so the handler adds no paging
      /// logic of its own.
      /// </summary>
      public Task<PaginaResultado<TipoEventoGasto>?> Handle(
         ObterTodasTiposEventoGasto request,
         CancellationToken cancellationToken
      ) => findTipoEventoGastoQuery.Execute(request, cancellationToken);
   }

   internal sealed class ConsultaObterTodosNomesTiposEventoGasto :
       QueryHandler<ObterTodosNomesTiposEventoGasto, PaginaResultado<NomeTipoEventoGasto>>
   {
      private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeTipoEventoGasto>>
          findNamesQuery;

      public ConsultaObterTodosNomesTiposEventoGasto(
          FindAllNamesFactory<NomeTipoEventoGasto> findAllNamesFactory
      ) : base()
      {
         findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
      }

      public Task<PaginaResultado<NomeTipoEventoGasto>?> Handle(
          ObterTodosNomesTiposEventoGasto request,
          CancellationToken cancellationToken
      ) => findNamesQuery.Execute(request, cancellationToken);
   }

   internal sealed class NomeTipoEventoGastoDatabaseAdapter : DatabaseToObjectAdapter<NomeTipoEventoGasto>
   {
      public NomeTipoEventoGasto FromDataReader(MappedDbDataReader reader)
      {
         return new NomeTipoEventoGasto(
             idTipoEventoGasto: reader.GetInt32("idexpenseeventtype"),
             nome: reader.GetNotNullString("name")
         );
      }
   }
}
