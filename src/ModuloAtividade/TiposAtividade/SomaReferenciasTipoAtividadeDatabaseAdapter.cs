/*
 * Builds a SomaReferenciasTipoAtividade from an activity type id plus the count_activity and
 * count_strategiccontract columns. The two counts are read as 64-bit values, and all three columns
 * are named without any table alias.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposAtividade.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.TiposAtividade
{
    internal sealed class SomaReferenciasTipoAtividadeDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasTipoAtividade>
    {
        public SomaReferenciasTipoAtividade FromDataReader(MappedDbDataReader reader) =>
            new SomaReferenciasTipoAtividade(
                reader.GetInt32("idactivitytype"),
                reader.GetInt64("count_activity"),
                reader.GetInt64("count_strategiccontract"));
    }
}
