/*
 * Maps one result row into a SomaReferenciasTipoEventoManutencao, taking the type's id from
 * idmaintenanceeventtype and its reference total from count_maintenanceevent.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoManutencao.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoManutencao;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.TiposEventoManutencao
{
   internal sealed class SomaReferenciasTipoEventoManutencaoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasTipoEventoManutencao>
   {
      public SomaReferenciasTipoEventoManutencao FromDataReader(MappedDbDataReader reader)
      {
         return new SomaReferenciasTipoEventoManutencao(
             idTipoEventoManutencao: reader.GetInt32("idmaintenanceeventtype"),
             somaReferencias: reader.GetInt64("count_maintenanceevent")
         );
      }
   }
}
