/*
 * Maps a row holding an implement id and its count of implement-operation references into a
 * SomaReferenciasImplemento. The count is read as a 64-bit integer, while the id is read as
 * 32-bit.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Implementos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Implementos
{
    internal sealed class SomaReferenciasImplementoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasImplemento>
    {
        public SomaReferenciasImplemento FromDataReader(MappedDbDataReader reader)
        {
            return new SomaReferenciasImplemento(reader.GetInt32("idimplement"), reader.GetInt64("count_implement_operation"));
        }
    }
}
