/*
 * Maps recipe_operation as a pure link table, whose only two columns, idrecipe and idoperation,
 * form the key; it gives no name column and refers to recipe and operation.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloAtividade
{
    public sealed class ReceitaOperacaoTableMapping : TableMapping
    {
        public ReceitaOperacaoTableMapping()
            : base("recipe_operation", new[] { "idrecipe", "idoperation" }, null,
                   new[] { "idrecipe", "idoperation" },
                   new[] { "recipe", "operation" },
                   new string[0])
        {
        }
    }
}
