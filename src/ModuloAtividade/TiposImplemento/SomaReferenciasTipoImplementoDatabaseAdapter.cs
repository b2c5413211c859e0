/*
 * Maps a reference-count row into SomaReferenciasTipoImplemento: the id as Int32, then the
 * implement and implementtype_activity counts as Int64.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplemento.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.TiposImplemento {
    internal sealed class
        SomaReferenciasTipoImplementoDatabaseAdapter : DatabaseToObjectAdapter<
            SomaReferenciasTipoImplemento> {
        /// <summary>
        /// Both counts are long, so swapping count_implement and count_implementtype_activity here
        /// would still compile but mix up the totals.
        /// </summary>
        public SomaReferenciasTipoImplemento FromDataReader(MappedDbDataReader reader) =>
            new SomaReferenciasTipoImplemento(reader.GetInt32("idimplementtype"),
                reader.GetInt64("count_implement"),
                reader.GetInt64("count_implementtype_activity"));
    }
}
