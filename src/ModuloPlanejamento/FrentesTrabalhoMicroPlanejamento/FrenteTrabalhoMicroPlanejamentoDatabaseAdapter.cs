using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento
{
    internal sealed class IdentidadeFrenteTrabalhoMicroPlanejamento
    {
        public IdentidadeFrenteTrabalhoMicroPlanejamento(int frenteTrabalho, int microPlanejamento)
        {
            FrenteTrabalho = frenteTrabalho;
            MicroPlanejamento = microPlanejamento;
        }

        public int FrenteTrabalho { get; }

        public int MicroPlanejamento { get; }
    }

    internal sealed class FrenteTrabalhoMicroPlanejamentoDatabaseAdapter : DatabaseToObjectAdapter<FrenteTrabalhoMicroPlanejamento>, ObjectToDatabaseAdapter<IdentidadeFrenteTrabalhoMicroPlanejamento>
    {
        private readonly FrenteTrabalhoFrenteTrabalhoMicroPlanejamentoDatabaseAdapter frotaAdapter;
        private readonly MicroPlanejamentoFrenteTrabalhoMicroPlanejamentoDatabaseAdapter ordemServicoAdapter;

        public FrenteTrabalhoMicroPlanejamentoDatabaseAdapter(
            FrenteTrabalhoFrenteTrabalhoMicroPlanejamentoDatabaseAdapter frotaAdapter,
            MicroPlanejamentoFrenteTrabalhoMicroPlanejamentoDatabaseAdapter ordemServicoAdapter)
        {
            this.frotaAdapter = frotaAdapter;
            this.ordemServicoAdapter = ordemServicoAdapter;
        }

        public FrenteTrabalhoMicroPlanejamento FromDataReader(MappedDbDataReader reader)
        {
            return new FrenteTrabalhoMicroPlanejamento(frotaAdapter.FromDataReader(reader), ordemServicoAdapter.FromDataReader(reader));
        }

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeFrenteTrabalhoMicroPlanejamento value)
        {
            yield return new DbParameterDefinition("workfront_microplanning", "idworkfront", value.FrenteTrabalho);

            yield return new DbParameterDefinition("workfront_microplanning", "idmicroplanning", value.MicroPlanejamento);
        }
    }
}
