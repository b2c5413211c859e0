/*
 * Builds a SomaReferenciasOperacao from a row that holds idoperation as an int32 and four int64
 * count columns.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Operacoes.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Operacoes
{
    internal sealed class SomaReferenciasOperacaoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasOperacao>
    {
        /// <summary>
        /// The count arguments must stay in this order: count_implement_operation,
        /// count_operationalcontract, count_operation_configuration, then count_recipe_operation.
        /// </summary>
        public SomaReferenciasOperacao FromDataReader(MappedDbDataReader reader) =>
                    new SomaReferenciasOperacao(reader.GetInt32("idoperation"),
                        reader.GetInt64("count_implement_operation"),
                        reader.GetInt64("count_operationalcontract"),
                        reader.GetInt64("count_operation_configuration"),
                        reader.GetInt64("count_recipe_operation"));
    }
}
