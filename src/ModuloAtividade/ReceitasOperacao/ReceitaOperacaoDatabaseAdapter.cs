/*
 * Converts recipe operations in both directions. It reads one joined row into a ReceitaOperacao by
 * combining the recipe and operation sub-adapters, and it turns an IdentidadeReceitaOperacao key
 * into the two recipe_operation column parameters that identify a row.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ReceitasOperacao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Dados = Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ReceitasOperacao.Dados;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.ReceitasOperacao
{
    internal sealed class ReceitaOperacaoDatabaseAdapter : DatabaseToObjectAdapter<Dados.ReceitaOperacao>,
                                                           ObjectToDatabaseAdapter<IdentidadeReceitaOperacao>
    {
        private readonly ReceitaReceitaOperacaoDatabaseAdapter receitaAdapter;
        private readonly OperacaoReceitaOperacaoDatabaseAdapter operacaoAdapter;

        public ReceitaOperacaoDatabaseAdapter(
            ReceitaReceitaOperacaoDatabaseAdapter receitaAdapter,
            OperacaoReceitaOperacaoDatabaseAdapter operacaoAdapter)
        {
            this.receitaAdapter = receitaAdapter;
            this.operacaoAdapter = operacaoAdapter;
        }

        /// <summary>
        /// Both sub-adapters read the same current row, so the recipe columns and the operation
        /// columns have to come from one joined result.
        /// </summary>
        public Dados.ReceitaOperacao FromDataReader(MappedDbDataReader reader) =>
            new Dados.ReceitaOperacao(receitaAdapter.FromDataReader(reader), operacaoAdapter.FromDataReader(reader));

        /// <summary>
        /// Because this is an iterator, value is not touched until the sequence is enumerated. For
        /// example, a key of recipe 3 and operation 7 yields idrecipe = 3 and then idoperation = 7.
        /// </summary>
        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeReceitaOperacao value)
        {
            yield return new DbParameterDefinition("recipe_operation", "idrecipe", value.Receita);

            yield return new DbParameterDefinition("recipe_operation", "idoperation", value.Operacao);
        }
    }
}
