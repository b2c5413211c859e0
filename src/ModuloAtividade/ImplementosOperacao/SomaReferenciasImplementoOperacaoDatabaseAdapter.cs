/*
 * Maps a row holding an implement id and an operation id into a SomaReferenciasImplementoOperacao.
 * Both are read as 32-bit integers by bare column name, so the result set must expose those names
 * without an alias.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ImplementosOperacao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.ImplementosOperacao
{
    internal sealed class SomaReferenciasImplementoOperacaoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasImplementoOperacao>
    {
        public SomaReferenciasImplementoOperacao FromDataReader(MappedDbDataReader reader)
        {
            return new SomaReferenciasImplementoOperacao(reader.GetInt32("idimplement"), reader.GetInt32("idoperation"));
        }
    }
}
