/*
 * Reads the workfront part of a joined row into a FrenteTrabalhoFrenteTrabalhoMicroPlanejamento,
 * taking idworkfront and name under the alias derived from "workfront" and
 * "workfront_microplanning".
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento
{
    internal sealed class FrenteTrabalhoFrenteTrabalhoMicroPlanejamentoDatabaseAdapter : DatabaseToObjectAdapter<FrenteTrabalhoFrenteTrabalhoMicroPlanejamento>
    {
        /// <summary>
        /// This adapter and the microplanning one both read a "name" column from the same row, so
        /// the alias is what tells the two apart.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("workfront", "workfront_microplanning");

        public FrenteTrabalhoFrenteTrabalhoMicroPlanejamento FromDataReader(MappedDbDataReader reader)
        {
            return new FrenteTrabalhoFrenteTrabalhoMicroPlanejamento(
                identidade: reader.GetInt32(TableAlias, "idworkfront"),
                nome: reader.GetString(TableAlias, "name"));
        }
    }
}
