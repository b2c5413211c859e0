/*
 * Maps recipe rows to Receita and turns an IdentidadeReceita into the single idrecipe parameter
 * used by queries keyed by recipe.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Receitas.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.Receitas
{
    sealed class ReceitaDatabaseAdapter : DatabaseToObjectAdapter<Receita>, ObjectToDatabaseAdapter<IdentidadeReceita>
    {
        public Receita FromDataReader(MappedDbDataReader reader)
        {
            // The item list is left null here. ComItemsReceita and PreencherItemsReceita each
            // build a new Receita that carries items.
            return new(
                reader.GetInt32("idrecipe"),
                reader.GetString("name"),
                null
            );
        }

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeReceita value)
        {
            yield return new("idrecipe", value.Valor);
        }
    }
}
