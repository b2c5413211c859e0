/*
 * Builds a SomaReferenciasReceitaOperacao from a row's idrecipe and idoperation columns. Both are
 * read by bare column name with no table alias, so those names must appear in the row exactly as
 * written.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ReceitasOperacao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.ReceitasOperacao
{
    internal sealed class SomaReferenciasReceitaOperacaoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasReceitaOperacao>
    {
        public SomaReferenciasReceitaOperacao FromDataReader(MappedDbDataReader reader) =>
            new SomaReferenciasReceitaOperacao(
                reader.GetInt32("idrecipe"),
                reader.GetInt32("idoperation"));
    }
}
