/*
 * Builds a SomaReferenciasEventoOcupacao from the current row's idocupationevent column alone,
 * read by unqualified name. No other column of the row is consulted.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.EventosOcupacao
{
    using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosOcupacao.Dados;
    using Solribex.Infrastructure.Database.DataTransfer;

    internal sealed class SomaReferenciasEventoOcupacaoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasEventoOcupacao>
    {
        public SomaReferenciasEventoOcupacao FromDataReader(MappedDbDataReader reader)
        {
            return new SomaReferenciasEventoOcupacao(
                reader.GetInt32("idocupationevent"));
        }
    }
}
