/*
 * Builds a NomeItemChecklistImplemento from a row's idimplementchecklistitem and name columns,
 * both read without a table qualifier.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistImplemento.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloChecklist.ItensChecklistImplemento
{
    internal sealed class NomeItemChecklistImplementoDatabaseAdapter : DatabaseToObjectAdapter<NomeItemChecklistImplemento>
    {
        public NomeItemChecklistImplemento FromDataReader(MappedDbDataReader reader)
        {
            // The name is read with GetNotNullString, as in the vehicle checklist name adapter.
            return
                new NomeItemChecklistImplemento(reader.GetInt32("idimplementchecklistitem"),
                                        reader.GetNotNullString("name"));
        }
    }
}
