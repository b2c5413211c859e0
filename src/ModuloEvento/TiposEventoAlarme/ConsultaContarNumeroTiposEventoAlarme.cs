/*
 * Answers a ContarNumeroTiposEventoAlarme request with a long count, using the query that the
 * injected CountAllFactory for TipoEventoAlarme creates. The constructor builds that query once
 * and keeps it. Every Handle call runs the same stored query and passes on only the cancellation
 * token.
 */
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoAlarme.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoAlarme;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.TiposEventoAlarme
{
   internal sealed class ConsultaContarNumeroTiposEventoAlarme :
       QueryHandler<ContarNumeroTiposEventoAlarme, long>
   {
      /// <summary>
      /// The query takes Void as its input, so it carries no parameters.
      /// </summary>
      private readonly RepositoryQuery<Void, long> countQuery;

      public ConsultaContarNumeroTiposEventoAlarme(
          CountAllFactory<TipoEventoAlarme> countAllFactory
      ) : base()
      {
         countQuery = countAllFactory.Create();
      }

      /// <summary>
      /// The request's contents are never read.
      /// </summary>
      public Task<long> Handle(ContarNumeroTiposEventoAlarme request,
         CancellationToken cancellationToken) => countQuery.Execute(cancellationToken);
   }
}
