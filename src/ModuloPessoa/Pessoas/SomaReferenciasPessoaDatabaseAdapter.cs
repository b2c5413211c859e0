/*
 * Reads a person id as a 32-bit integer and the count_driver column as a 64-bit integer into
 * SomaReferenciasPessoa, both by bare column name.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPessoa.Pessoas.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPessoa.Pessoas
{
    internal sealed class SomaReferenciasPessoaDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasPessoa>
    {
        public SomaReferenciasPessoa FromDataReader(MappedDbDataReader reader)
        {
            return new SomaReferenciasPessoa(reader.GetInt32("idperson"), reader.GetInt64("count_driver"));
        }
    }
}
