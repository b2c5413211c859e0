/*
 * Builds a NomeFrenteTrabalho from a result row's idworkfront integer and name text, the
 * lightweight shape used by the names listing.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.FrentesTrabalho.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Dados = Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.FrentesTrabalho.Dados;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEmpresa.FrentesTrabalho
{
    internal sealed class
        NomeFrenteTrabalhoDatabaseAdapter : DatabaseToObjectAdapter<Dados.NomeFrenteTrabalho>
    {
        /// <summary>
        /// GetNotNullString is called here with only the column name, unlike the two-argument calls
        /// in FrenteTrabalhoDatabaseAdapter.
        /// </summary>
        public Dados.NomeFrenteTrabalho FromDataReader(MappedDbDataReader reader) => new Dados.NomeFrenteTrabalho(reader.GetInt32("idworkfront"), reader.GetNotNullString("name"));
    }
}
