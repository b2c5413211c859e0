using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoOrdemServico.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.FrentesTrabalhoOrdemServico
{
    internal sealed class FrenteTrabalhoOrdemServicoDatabaseAdapter : DatabaseToObjectAdapter<FrenteTrabalhoOrdemServico>,
        ObjectToDatabaseAdapter<IdentidadeFrenteTrabalhoOrdemServico>
    {
        private readonly FrenteTrabalhoFrenteTrabalhoOrdemServicoDatabaseAdapter frotaAdapter;
        private readonly OrdemServicoFrenteTrabalhoOrdemServicoDatabaseAdapter ordemServicoAdapter;

        public FrenteTrabalhoOrdemServicoDatabaseAdapter(
            FrenteTrabalhoFrenteTrabalhoOrdemServicoDatabaseAdapter frotaAdapter,
            OrdemServicoFrenteTrabalhoOrdemServicoDatabaseAdapter ordemServicoAdapter)
        {
            this.frotaAdapter = frotaAdapter;
            this.ordemServicoAdapter = ordemServicoAdapter;
        }

        public FrenteTrabalhoOrdemServico FromDataReader(MappedDbDataReader reader)
            => new FrenteTrabalhoOrdemServico(
                frotaAdapter.FromDataReader(reader),
                ordemServicoAdapter.FromDataReader(reader));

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
