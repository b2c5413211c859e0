/*
 * Seeds two work fronts, two microplannings and two links that pair them crosswise, then sends
 * each link read query and compares the replies with records built from the seeds. The planning
 * rows are not inserted, so each expected planning name follows the table name and identity
 * pattern and must come from data the queries read.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloPlanejamento
{
    public sealed class FrentesTrabalhoMicroPlanejamentoTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("workfront", new { idworkfront = 1, name = "Frente A" });
            Inserir("workfront", new { idworkfront = 2, name = "Frente B" });
            Inserir("microplanning", new { idmicroplanning = 1, idplanning = 3, name = "Micro Norte" });
            Inserir("microplanning", new { idmicroplanning = 2, idplanning = 4, name = "Micro Sul" });
            // The links pair front 1 with microplanning 2 and front 2 with microplanning 1, so a
            // query that matched fronts and microplannings by equal identity would fail.
            Inserir("workfront_microplanning", new { idworkfront = 1, idmicroplanning = 2 });
            Inserir("workfront_microplanning", new { idworkfront = 2, idmicroplanning = 1 });

            // Link a is front 1 with microplanning 2, "Micro Sul", whose planning is 4.
            var a = new FrenteTrabalhoMicroPlanejamento(
                new FrenteTrabalhoFrenteTrabalhoMicroPlanejamento(1, "Frente A"),
                new MicroPlanejamentoFrenteTrabalhoMicroPlanejamento(new PlanejamentoMicroPlanejamento(4, "planning 4"), 2, "Micro Sul"));
            var b = new FrenteTrabalhoMicroPlanejamento(
                new FrenteTrabalhoFrenteTrabalhoMicroPlanejamento(2, "Frente B"),
                new MicroPlanejamentoFrenteTrabalhoMicroPlanejamento(new PlanejamentoMicroPlanejamento(3, "planning 3"), 1, "Micro Norte"));
            Assert.Equal(2, await Enviar(new ContarNumeroFrentesTrabalhoMicroPlanejamento()));
            // The lookup needs both key parts; front 2 with microplanning 1 must return link b.
            Assert.Equal(b, await Enviar(new ObterFrenteTrabalhoMicroPlanejamento { IdentidadeFrenteTrabalho = 2, IdentidadeMicroPlanejamento = 1 }));
            Assert.Equal(
                new SomaReferenciasFrenteTrabalhoMicroPlanejamento(2, 1),
                await Enviar(new ObterSomaReferenciasFrenteTrabalhoMicroPlanejamento { IdentidadeFrenteTrabalho = 2, IdentidadeMicroPlanejamento = 1 }));
            // Sequence comparison is order-sensitive, so link a must come before link b.
            Assert.Equal(new[] { a, b }, (await Enviar(new ObterTodasFrentesTrabalhoMicroPlanejamento())).Itens);
        }
    }
}
