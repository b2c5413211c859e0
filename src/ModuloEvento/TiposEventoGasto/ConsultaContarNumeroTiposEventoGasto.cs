/*
 * Counts TipoEventoGasto records for a ContarNumeroTiposEventoGasto request, returning a long. The
 * CountAllFactory's query is created once in the constructor and is reused by every call. Handle
 * ignores what is in the request and only passes the cancellation token through.
 */
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoGasto.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoGasto;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.TiposEventoGasto
{
   internal sealed class ConsultaContarNumeroTiposEventoGasto :
       QueryHandler<ContarNumeroTiposEventoGasto, long>
   {
      /// <summary>
      /// Void input: the count runs without any parameters.
      /// </summary>
      private readonly RepositoryQuery<Void, long> countQuery;

      public ConsultaContarNumeroTiposEventoGasto(
          CountAllFactory<TipoEventoGasto> countAllFactory
      ) : base()
      {
         countQuery = countAllFactory.Create();
      }

      public Task<long> Handle(ContarNumeroTiposEventoGasto request,
         CancellationToken cancellationToken) => countQuery.Execute(cancellationToken);
   }
}
