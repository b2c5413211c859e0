/*
 * Builds the reference-sum result for a checklist item from one row, reading just the
 * idvehiclechecklistitem column and passing it as the constructor's only argument.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistVeiculo.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloChecklist.ItensChecklistVeiculo
{
    internal sealed class SomaReferenciasItemChecklistVeiculoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasItemChecklistVeiculo>
    {
        public SomaReferenciasItemChecklistVeiculo FromDataReader(MappedDbDataReader reader) =>
            new
            (
                reader.GetInt32("idvehiclechecklistitem")
            );
    }
}
