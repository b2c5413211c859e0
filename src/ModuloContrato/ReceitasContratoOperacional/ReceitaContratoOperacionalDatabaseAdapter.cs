/*
 * Converts recipe–operational-contract records in both directions. FromDataReader composes the
 * recipe part and the contract part through their adapters and reads three nullable numbers
 * straight from "recipe_operationalcontract". Unlike the nested adapters, these reads name the
 * table directly instead of going through an alias. ToDbParameters turns an identity into one
 * parameter per key column.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using System.Collections.Generic;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ReceitasContratoOperacional
{
    internal sealed class ReceitaContratoOperacionalDatabaseAdapter : DatabaseToObjectAdapter<ReceitaContratoOperacional>, ObjectToDatabaseAdapter<IdentidadeReceitaContratoOperacional>
    {
        private readonly ReceitaReceitaContratoOperacionalDatabaseAdapter receitaAdapter;
        private readonly ContratoOperacionalReceitaContratoOperacionalDatabaseAdapter contratoOperacionalAdapter;

        public ReceitaContratoOperacionalDatabaseAdapter(ReceitaReceitaContratoOperacionalDatabaseAdapter receitaAdapter, ContratoOperacionalReceitaContratoOperacionalDatabaseAdapter contratoOperacionalAdapter)
        {
            this.receitaAdapter = receitaAdapter;
            this.contratoOperacionalAdapter = contratoOperacionalAdapter;
        }

        public ReceitaContratoOperacional FromDataReader(MappedDbDataReader reader)
        {
            return new ReceitaContratoOperacional(
                receitaAdapter.FromDataReader(reader),
                contratoOperacionalAdapter.FromDataReader(reader),
                reader.GetNullableInt16("recipe_operationalcontract", "controlling_number"),
                reader.GetNullableFloat("recipe_operationalcontract", "dosage"),
                reader.GetNullableFloat("recipe_operationalcontract", "total_product")
                );
        }

        /// <summary>
        /// This is an iterator, so parameters are produced lazily on each enumeration from the
        /// identity's current properties. The yield order is recipe, service order, operation.
        /// </summary>
        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeReceitaContratoOperacional value)
        {
            yield return new DbParameterDefinition("recipe_operationalcontract", "idrecipe", value.Receita);
            yield return new DbParameterDefinition("recipe_operationalcontract", "idorderservice", value.OrdemServico);
            yield return new DbParameterDefinition("recipe_operationalcontract", "idoperation", value.Operacao);
        }
    }
}
