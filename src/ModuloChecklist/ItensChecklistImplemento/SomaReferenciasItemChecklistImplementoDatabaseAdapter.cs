/*
 * Builds a SomaReferenciasItemChecklistImplemento from a row, reading only the
 * idimplementchecklistitem column.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistImplemento.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloChecklist.ItensChecklistImplemento
{
    internal sealed class SomaReferenciasItemChecklistImplementoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasItemChecklistImplemento>
    {
        public SomaReferenciasItemChecklistImplemento FromDataReader(MappedDbDataReader reader)
        {
            // Unlike the vehicle checklist counterpart, this reads no count columns; the result
            // carries just the identifier.
            return
                new SomaReferenciasItemChecklistImplemento(reader.GetInt32("idimplementchecklistitem"));
        }
    }
}
