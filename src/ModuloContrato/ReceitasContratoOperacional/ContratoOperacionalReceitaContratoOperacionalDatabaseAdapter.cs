/*
 * Builds the operational-contract part of a recipe–operational-contract row. The operation and
 * service-order values come from their own adapters, which read the same reader position. The
 * contract name is read under the alias for "operationalcontract" joined from
 * "recipe_operationalcontract". The joined query therefore has to supply the columns of all three
 * in one row.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ContratosOperacionais;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ReceitasContratoOperacional
{
    internal sealed class ContratoOperacionalReceitaContratoOperacionalDatabaseAdapter : DatabaseToObjectAdapter<ContratoOperacionalReceitaContratoOperacional>
    {
        /// <summary>
        /// The alias is static, so it is computed once and shared by all instances.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("operationalcontract","recipe_operationalcontract");
        
        private readonly OperacaoContratoOperacionalDatabaseAdapter operacaoAdapter;
        private readonly OrdemServicoContratoOperacionalDatabaseAdapter ordemServicoAdapter;

        public ContratoOperacionalReceitaContratoOperacionalDatabaseAdapter(OperacaoContratoOperacionalDatabaseAdapter operacaoAdapter, OrdemServicoContratoOperacionalDatabaseAdapter ordemServicoAdapter)
        {
            this.operacaoAdapter = operacaoAdapter;
            this.ordemServicoAdapter = ordemServicoAdapter;
        }

        public ContratoOperacionalReceitaContratoOperacional FromDataReader(MappedDbDataReader reader)
        {
            // The arguments go in the order operation, service order, name, matching this
            // constructor.
            return new ContratoOperacionalReceitaContratoOperacional(
                operacaoAdapter.FromDataReader(reader),
                ordemServicoAdapter.FromDataReader(reader),
                reader.GetString(TableAlias, "name"));
        }
    }
}
