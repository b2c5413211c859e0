/*
 * Maps recipe-mission data in both directions. Reading builds a ReceitaMissao from the current
 * row: it delegates the recipe and mission parts to their own adapters, then adds three nullable
 * columns from recipe_mission. Writing turns an IdentidadeReceitaMissao into the four key
 * parameters.
 */
using System.Collections.Generic;
using System.Data.Common;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloMissao.ReceitasMissao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloMissao.ReceitasMissao
{
    internal sealed class ReceitaMissaoDatabaseAdapter : DatabaseToObjectAdapter<ReceitaMissao>, ObjectToDatabaseAdapter<IdentidadeReceitaMissao>
    {
        private readonly ReceitaReceitaMissaoDatabaseAdapter receitaAdapter;
        private readonly MissaoReceitaMissaoDatabaseAdapter missaoAdapter;

        public ReceitaMissaoDatabaseAdapter(ReceitaReceitaMissaoDatabaseAdapter receitaAdapter, MissaoReceitaMissaoDatabaseAdapter missaoAdapter)
        {
            this.receitaAdapter = receitaAdapter;
            this.missaoAdapter = missaoAdapter;
        }

        public ReceitaMissao FromDataReader(MappedDbDataReader reader)
        {
            // The three recipe_mission columns use nullable getters (one 16-bit integer and two
            // floats), so these values may be null on an otherwise valid row.
            return new ReceitaMissao(
                this.receitaAdapter.FromDataReader(reader),
                this.missaoAdapter.FromDataReader(reader),
                reader.GetNullableInt16("recipe_mission", "controlling_number"),
                reader.GetNullableFloat("recipe_mission", "dosage"),
                reader.GetNullableFloat("recipe_mission", "total_product")
            );
        }

        /// <summary>
        /// An iterator, so parameters are produced lazily as the caller enumerates. There are
        /// always four, in the order idrecipe, idorderservice, idoperation, idfield, and each is
        /// qualified by recipe_mission.
        /// </summary>
        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeReceitaMissao value)
        {
            yield return new DbParameterDefinition("recipe_mission", "idrecipe", value.Receita);
            yield return new DbParameterDefinition("recipe_mission", "idorderservice", value.OrdemServico);
            yield return new DbParameterDefinition("recipe_mission", "idoperation", value.Operacao);
            yield return new DbParameterDefinition("recipe_mission", "idfield", value.Talhao);
        }
    }
}
