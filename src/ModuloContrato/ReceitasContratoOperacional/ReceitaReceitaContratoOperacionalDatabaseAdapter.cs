/*
 * Reads the recipe part of a recipe–operational-contract row: its id and name. Both are read under
 * the alias for "recipe" joined from "recipe_operationalcontract". The name is read with
 * GetNotNullString, while the sibling adapters use GetString.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ReceitasContratoOperacional
{
    public sealed class ReceitaReceitaContratoOperacionalDatabaseAdapter : DatabaseToObjectAdapter<ReceitaReceitaContratoOperacional>
    {
        /// <summary>
        /// The alias is computed once for the type.
        /// </summary>
        static readonly string TableAlias = TableAliasing.GetTableAlias("recipe", 
                                                                        "recipe_operationalcontract");

        public ReceitaReceitaContratoOperacional FromDataReader(MappedDbDataReader reader)
        {
            return new ReceitaReceitaContratoOperacional(
                    reader.GetInt32(TableAlias

                    ,"idrecipe"),
                    reader.GetNotNullString(TableAlias, "name")
                );
        }
    }
}
