/*
 * Maps one row of a reference-count query into SomaReferenciasContratoOperacional. It reads the
 * service order and operation ids as 32-bit values and the mission and recipe reference counts as
 * 64-bit values, all by bare column name.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosOperacionais.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ContratosOperacionais
{
    internal sealed class
        SomaReferenciasContratoOperacionalDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasContratoOperacional>
    {
        public SomaReferenciasContratoOperacional FromDataReader(MappedDbDataReader reader)
        {
            return new SomaReferenciasContratoOperacional(
                reader.GetInt32("idorderservice"),
                reader.GetInt32("idoperation"),
                reader.GetInt64("count_mission"),
                reader.GetInt64("count_recipe_operationalcontract")
            );
        }
    }
}
