using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ReceitasContratoOperacional
{
    public sealed class ReceitaReceitaContratoOperacionalDatabaseAdapter : DatabaseToObjectAdapter<Aplicacao.Campo.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados.ReceitaReceitaContratoOperacional>
    {
        static readonly string TableAlias = TableAliasing.GetTableAlias("recipe", 
                                                                        "recipe_operationalcontract");

        public Aplicacao.Campo.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados.ReceitaReceitaContratoOperacional FromDataReader(MappedDbDataReader reader)
        {
            return new Aplicacao.Campo.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados.ReceitaReceitaContratoOperacional(
                    reader.GetInt32(TableAlias

                    ,"idrecipe"),
                    reader.GetNotNullString(TableAlias, "name")
                );
        }
    }
}
