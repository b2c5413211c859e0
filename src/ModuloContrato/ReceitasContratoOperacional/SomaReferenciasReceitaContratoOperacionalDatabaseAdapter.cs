/*
 * Reads the three keys of a recipe–operational-contract link by bare column name, with no table or
 * alias qualifier. The result set must therefore expose plain idrecipe, idorderservice and
 * idoperation columns.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ReceitasContratoOperacional
{
    internal sealed class SomaReferenciasReceitaContratoOperacionalDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasReceitaContratoOperacional>
    {
        public SomaReferenciasReceitaContratoOperacional FromDataReader(MappedDbDataReader reader)
        {
            return new SomaReferenciasReceitaContratoOperacional
                (reader.GetInt32("idrecipe"),
                reader.GetInt32("idorderservice"),
                reader.GetInt32("idoperation"));
        }
    }
}
