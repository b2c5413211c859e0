/*
 * Finds how many references one TipoEventoGasto has. The handler wraps the request's integer
 * Identidade in an IdentidadeTipoEventoGasto and runs a query that a CountDependentsFactory builds
 * once in the constructor. The adapter reads a row's idexpenseeventtype and count_expenseevent
 * columns into the same SomaReferenciasTipoEventoGasto result type.
 */
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoGasto.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoGasto;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.TiposEventoGasto
{
   internal sealed class SomaReferenciasTipoEventoGastoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasTipoEventoGasto>
   {
      public SomaReferenciasTipoEventoGasto FromDataReader(MappedDbDataReader reader)
      {
         // The id is read as a 32-bit integer and the reference total as a 64-bit integer. For
         // example, a row with idexpenseeventtype 7 and count_expenseevent 3 yields an object with
         // id 7 and total 3.
         return new SomaReferenciasTipoEventoGasto(
             idTipoEventoGasto: reader.GetInt32("idexpenseeventtype"),
             somaReferencias: reader.GetInt64("count_expenseevent")
         );
      }
   }

   internal sealed class ConsultaObterSomaReferenciasTipoEventoGasto :
       QueryHandler<ObterSomaReferenciasTipoEventoGasto, SomaReferenciasTipoEventoGasto>
   {
      private readonly RepositoryQuery<IdentidadeTipoEventoGasto, SomaReferenciasTipoEventoGasto> calcularReferenciasQuery;

      public ConsultaObterSomaReferenciasTipoEventoGasto(
          CountDependentsFactory<TipoEventoGasto, IdentidadeTipoEventoGasto,
                SomaReferenciasTipoEventoGasto>
              obterSomaReferenciasFactory
      ) : base()
      {
         calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
      }

      /// <summary>
      /// The return type is nullable, and a null from the query is handed back unchanged, so
      /// callers must check for it.
      /// </summary>
      public Task<SomaReferenciasTipoEventoGasto?> Handle(
          ObterSomaReferenciasTipoEventoGasto request,
          CancellationToken cancellationToken
      ) => calcularReferenciasQuery.Execute(
          new IdentidadeTipoEventoGasto(request.Identidade),
          cancellationToken
      );
   }
}
