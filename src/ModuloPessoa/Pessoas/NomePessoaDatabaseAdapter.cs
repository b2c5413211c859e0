/*
 * Builds a NomePessoa from the idperson and name columns of the current row, reading them by bare
 * name with no table alias, unlike the aliased adapters.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPessoa.Pessoas.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPessoa.Pessoas
{
    internal sealed class NomePessoaDatabaseAdapter : DatabaseToObjectAdapter<NomePessoa>
    {
        public NomePessoa FromDataReader(MappedDbDataReader reader)
        {
            return new NomePessoa(
                identidade: reader.GetInt32("idperson"),
                nome: reader.GetNotNullString("name"));
        }
    }
}
