/*
 * Maps one row to a SomaReferenciasReceita: the recipe id plus three 64-bit counts read from the
 * count_recipe_mission, count_recipe_operation and count_recipe_operationalcontract columns,
 * passed in that order.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Receitas.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.Receitas
{
    sealed class SomaReferenciasReceitaDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasReceita>
    {
        public SomaReferenciasReceita FromDataReader(MappedDbDataReader reader)
        {
            return new(
                reader.GetInt32("idrecipe"),
                reader.GetInt64("count_recipe_mission"),
                reader.GetInt64("count_recipe_operation"),
                reader.GetInt64("count_recipe_operationalcontract")
            );
        }
    }
}
