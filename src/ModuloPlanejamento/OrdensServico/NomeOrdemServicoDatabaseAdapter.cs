using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.OrdensServico.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.OrdensServico
{
    /// <summary>
    ///     A adaptador transferência de dados do banco de dados
    ///     para um <see cref="NomeOrdemServico"/>.
    /// </summary>
    internal sealed class NomeOrdemServicoDatabaseAdapter
        : DatabaseToObjectAdapter<NomeOrdemServico>
    {
        /// <summary>
        ///     Converts database data to a <see cref="NomeOrdemServico"/>.
        /// </summary>
        /// <returns>
        ///     A <see cref="NomeOrdemServico"/> instance.
        /// </returns>
        public NomeOrdemServico FromDataReader(MappedDbDataReader reader)
        {
            int identidade = reader.GetInt32("idorderservice");
            string nome = reader.GetNotNullString("name");

            return new(identidade, nome);
        }
    }
}
