/*
 * Converts between rows of the work-front/service-order link and its objects, in both directions.
 * Reading delegates to two child adapters, one for the work-front part and one for the
 * service-order part, and both read the same reader row. Writing turns an
 * IdentidadeFrenteTrabalhoOrdemServico into the link table's two key parameters.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoOrdemServico.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.FrentesTrabalhoOrdemServico
{
    internal sealed class FrenteTrabalhoOrdemServicoDatabaseAdapter : DatabaseToObjectAdapter<FrenteTrabalhoOrdemServico>,
        ObjectToDatabaseAdapter<IdentidadeFrenteTrabalhoOrdemServico>
    {
        private readonly FrenteTrabalhoFrenteTrabalhoOrdemServicoDatabaseAdapter frenteTrabalhoAdapter;
        private readonly OrdemServicoFrenteTrabalhoOrdemServicoDatabaseAdapter ordemServicoAdapter;

        public FrenteTrabalhoOrdemServicoDatabaseAdapter(
            FrenteTrabalhoFrenteTrabalhoOrdemServicoDatabaseAdapter frenteTrabalhoAdapter,
            OrdemServicoFrenteTrabalhoOrdemServicoDatabaseAdapter ordemServicoAdapter)
        {
            this.frenteTrabalhoAdapter = frenteTrabalhoAdapter;
            this.ordemServicoAdapter = ordemServicoAdapter;
        }

        public FrenteTrabalhoOrdemServico FromDataReader(MappedDbDataReader reader)
            => new FrenteTrabalhoOrdemServico(
                frenteTrabalhoAdapter.FromDataReader(reader),
                ordemServicoAdapter.FromDataReader(reader));

        /// <summary>
        /// As an iterator, this method reads nothing from value until the sequence is enumerated,
        /// so a null value fails during enumeration, not at the call. The parameters come out work
        /// front first, then service order.
        /// </summary>
        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeFrenteTrabalhoOrdemServico value)
        {
            yield return new DbParameterDefinition(
                "workfront_orderservice",
                "idworkfront",
                value.FrenteTrabalho);

            yield return new DbParameterDefinition(
                "workfront_orderservice",
                "idorderservice",
                value.OrdemServico);
        }
    }
}
