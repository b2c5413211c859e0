/*
 * Builds the ContratoOperacionalMissao embedded in a mission row. The operation part and the order
 * service part come from two injected adapters that read the same current row. The contract name
 * is read under this class's alias. MissaoDatabaseAdapter calls this adapter once per mission row.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloMissao.Missoes.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ContratosOperacionais;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloMissao.Missoes
{
    internal sealed class ContratoOperacionalMissaoDatabaseAdapter : DatabaseToObjectAdapter<ContratoOperacionalMissao>
    {
        public ContratoOperacionalMissaoDatabaseAdapter(OperacaoContratoOperacionalDatabaseAdapter operacaoAdapter, OrdemServicoContratoOperacionalDatabaseAdapter ordemServicoAdapter)
        {
            this.operacaoAdapter = operacaoAdapter;
            this.ordemServicoAdapter = ordemServicoAdapter;
        }

        public ContratoOperacionalMissao FromDataReader(MappedDbDataReader reader)
        {
            // The operation and the order service are both read from the same row before the name,
            // so every column they need must be present in the joined result.
            var operacao = operacaoAdapter.FromDataReader(reader);
            var ordemServico = ordemServicoAdapter.FromDataReader(reader);
            string nome = reader.GetString(TableAlias, "name");
            return new ContratoOperacionalMissao(operacao, ordemServico, nome);
        }

        /// <summary>
        /// The alias is derived once from the contract and mission table names and shared by every
        /// read. Reading name under it keeps the contract name apart from the mission's own name in
        /// the same row.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("operationalcontract", "mission");

        private readonly OperacaoContratoOperacionalDatabaseAdapter operacaoAdapter;
        private readonly OrdemServicoContratoOperacionalDatabaseAdapter ordemServicoAdapter;
    }
}
