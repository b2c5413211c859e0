/*
 * Turns the current reader row into a SomaReferenciasEventoManutencao that carries only the
 * idmaintenanceevent value.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosManutencao.Dados;
using Solribex.Infrastructure.Database;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.EventosManutencao
{
    internal sealed class SomaReferenciasEventoManutencaoDatabaseAdapter :
        DatabaseToObjectAdapter<SomaReferenciasEventoManutencao>
    {
        public SomaReferenciasEventoManutencao FromDataReader(MappedDbDataReader reader)
        {
            return new SomaReferenciasEventoManutencao(
                reader.GetInt32("idmaintenanceevent"));
        }
    }
}
