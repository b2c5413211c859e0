/*
 * Builds a NomeOperacao from the current reader row using only the unqualified idoperation and
 * name columns. Name is read with the not-null string accessor.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Operacoes.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Operacoes
{
    internal sealed class NomeOperacaoDatabaseAdapter : DatabaseToObjectAdapter<NomeOperacao>
    {
        public NomeOperacao FromDataReader(MappedDbDataReader reader) =>
                    new NomeOperacao(
                        reader.GetInt32("idoperation"),
                        reader.GetNotNullString("name"));
    }
}
