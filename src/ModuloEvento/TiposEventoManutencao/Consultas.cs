/*
 * Provides the reads for maintenance event types. One handler returns pages of
 * TipoEventoManutencao records and another returns pages of NomeTipoEventoManutencao id and name
 * pairs. Each handler builds its query once from an injected factory, converts it with
 * ConverteParaPaginacao and runs it with the request itself as the ObterPagina input. The adapters
 * map the idmaintenanceeventtype and name columns into these types, and one of them also turns an
 * IdentidadeTipoEventoManutencao into a single idmaintenanceeventtype parameter.
 */
using MediatR;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoManutencao.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.DependencyInversion;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoManutencao;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.TiposEventoManutencao
{
   /*
      Adaptadores de persistência (Database)
   */
   internal sealed class IdentidadeTipoEventoManutencao
   {
      /// <summary>
      /// Wraps the raw integer id so that ToDbParameters below can take it.
      /// </summary>
      public IdentidadeTipoEventoManutencao(int valor) => Valor = valor;
      public int Valor { get; }
   }

   internal sealed class TipoEventoManutencaoDatabaseAdapter :
      DatabaseToObjectAdapter<TipoEventoManutencao>, ObjectToDatabaseAdapter<IdentidadeTipoEventoManutencao>
   {

      public TipoEventoManutencao FromDataReader(MappedDbDataReader reader)
      {
         // The name is read with GetString, unlike NomeTipoEventoManutencaoDatabaseAdapter, which
         // uses GetNotNullString.
         return new TipoEventoManutencao(
           id: reader.GetInt32("idmaintenanceeventtype"),
           nome: reader.GetString("name")
         );
      }

      public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeTipoEventoManutencao value)
      {
         // Yields exactly one parameter, whose name matches the column that FromDataReader reads
         // back.
         yield return new DbParameterDefinition(
           name: "idmaintenanceeventtype",
           value: value.Valor
         );
      }
   }

   /*
      Consultas
   */

   internal sealed class ConsultaObterTodasTiposEventoManutencao :
       QueryHandler<ObterTodasTiposEventoManutencao, PaginaResultado<TipoEventoManutencao>>
   {
      private readonly RepositoryQuery<ObterPagina, PaginaResultado<TipoEventoManutencao>>
          findTipoEventoManutencaoQuery;

      public ConsultaObterTodasTiposEventoManutencao(
          FindAllFactory<TipoEventoManutencao> findAllTipoEventoManutencaoFactory
      ) : base()
      {
         // ConverteParaPaginacao gives a query that takes an ObterPagina and returns a
         // PaginaResultado. It is built once here and reused by every Handle call.
         findTipoEventoManutencaoQuery = findAllTipoEventoManutencaoFactory.Create().ConverteParaPaginacao();
      }

      /// <summary>
      /// The request is passed directly as the ObterPagina input, so its paging values choose the
      /// slice that is returned. A null result is passed through.
      /// </summary>
      public Task<PaginaResultado<TipoEventoManutencao>?> Handle(
         ObterTodasTiposEventoManutencao request,
         CancellationToken cancellationToken
      ) => findTipoEventoManutencaoQuery.Execute(request, cancellationToken);
   }

   internal sealed class ConsultaObterTodosNomesTiposEventoManutencao :
       QueryHandler<ObterTodosNomesTiposEventoManutencao, PaginaResultado<NomeTipoEventoManutencao>>
   {
      private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeTipoEventoManutencao>>
          findNamesQuery;

      public ConsultaObterTodosNomesTiposEventoManutencao(
          FindAllNamesFactory<NomeTipoEventoManutencao> findAllNamesFactory
      ) : base()
      {
         // Same pattern as the full-record handler, built from the names-only factory.
         findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
      }

      public Task<PaginaResultado<NomeTipoEventoManutencao>?> Handle(
          ObterTodosNomesTiposEventoManutencao request,
          CancellationToken cancellationToken
      ) => findNamesQuery.Execute(request, cancellationToken);
   }

   internal sealed class NomeTipoEventoManutencaoDatabaseAdapter : DatabaseToObjectAdapter<NomeTipoEventoManutencao>
   {
      public NomeTipoEventoManutencao FromDataReader(MappedDbDataReader reader)
      {
         // The name is read with GetNotNullString rather than the GetString used for full records.
         return new NomeTipoEventoManutencao(
             idTipoEventoManutencao: reader.GetInt32("idmaintenanceeventtype"),
             nome: reader.GetNotNullString("name")
         );
      }
   }
}
