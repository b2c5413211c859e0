/*
 * Seeds two work fronts, two service orders and two link rows that pair them crosswise, then sends
 * the count, single-pair lookup, reference-sum and full-list queries for the
 * work-front/service-order pairing. Each answer is compared with records built by hand. All
 * Inserir calls run before the first Enviar.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoOrdemServico;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoOrdemServico.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.OrdensServico.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloPlanejamento
{
    public sealed class FrentesTrabalhoOrdemServicoTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("workfront", new { idworkfront = 1, name = "Frente A" });
            Inserir("workfront", new { idworkfront = 2, name = "Frente B" });
            Inserir("orderservice", new { idorderservice = 1, idmicroplanning = 3, name = "Plantio" });
            Inserir("orderservice", new { idorderservice = 2, idmicroplanning = 4, name = "Colheita" });
            // The links pair front 1 with order 2 and front 2 with order 1. A result that joined
            // fronts to orders by equal identity, instead of through these rows, would not match a
            // or b.
            Inserir("workfront_orderservice", new { idworkfront = 1, idorderservice = 2 });
            Inserir("workfront_orderservice", new { idworkfront = 2, idorderservice = 1 });

            // Service order 2 was seeded under micro-planning 4, so the expected nested
            // micro-planning is 4, placed under planning 1 with the names written here.
            var a = new FrenteTrabalhoOrdemServico(
                new FrenteTrabalhoFrenteTrabalhoOrdemServico(1, "Frente A"),
                new OrdemServicoFrenteTrabalhoOrdemServico(
                    new MicroPlanejamentoOrdemServico(new PlanejamentoMicroPlanejamento(1, "planning 1"), 4, "microplanning 4"), 2, "Colheita"));
            var b = new FrenteTrabalhoOrdemServico(
                new FrenteTrabalhoFrenteTrabalhoOrdemServico(2, "Frente B"),
                new OrdemServicoFrenteTrabalhoOrdemServico(
                    new MicroPlanejamentoOrdemServico(new PlanejamentoMicroPlanejamento(1, "planning 1"), 3, "microplanning 3"), 1, "Plantio"));
            Assert.Equal(2, await Enviar(new ContarNumeroFrentesTrabalhoOrdemServico()));
            // The key is the pair (front 2, order 1), which matches the second link row, so b is
            // expected.
            Assert.Equal(b, await Enviar(new ObterFrenteTrabalhoOrdemServico { IdentidadeFrenteTrabalho = 2, IdentidadeOrdemServico = 1 }));
            // The expected sum carries the same two numbers as the requested keys, 2 and 1.
            Assert.Equal(
                new SomaReferenciasFrenteTrabalhoOrdemServico(2, 1),
                await Enviar(new ObterSomaReferenciasFrenteTrabalhoOrdemServico { IdentidadeFrenteTrabalho = 2, IdentidadeOrdemServico = 1 }));
            // The list comes back in front-identity order: a (front 1) before b (front 2).
            Assert.Equal(new[] { a, b }, (await Enviar(new ObterTodasFrentesTrabalhoOrdemServico())).Itens);
        }
    }
}
