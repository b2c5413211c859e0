/*
 * Seeds two work fronts, two plannings and two link rows that pair front 1 with planning 2 and
 * front 2 with planning 1. It then checks the count, the lookup by both keys, the reference sum
 * and the full list for the work-front/planning pairing against hand-built records.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoPlanejamento;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoPlanejamento.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloPlanejamento
{
    public sealed class FrentesTrabalhoPlanejamentoTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("workfront", new { idworkfront = 1, name = "Frente A" });
            Inserir("workfront", new { idworkfront = 2, name = "Frente B" });
            Inserir("planning", new { idplanning = 1, name = "Safra 2024" });
            Inserir("planning", new { idplanning = 2, name = "Safra 2025" });
            Inserir("workfront_planning", new { idworkfront = 1, idplanning = 2 });
            Inserir("workfront_planning", new { idworkfront = 2, idplanning = 1 });

            // a pairs front 1 with "Safra 2025" because its link row names planning 2, and b is
            // the mirror case. A join on equal identities would pair the wrong names.
            var a = new FrenteTrabalhoPlanejamento(new FrenteTrabalhoFrenteTrabalhoPlanejamento(1, "Frente A"), new PlanejamentoFrenteTrabalhoPlanejamento(2, "Safra 2025"));
            var b = new FrenteTrabalhoPlanejamento(new FrenteTrabalhoFrenteTrabalhoPlanejamento(2, "Frente B"), new PlanejamentoFrenteTrabalhoPlanejamento(1, "Safra 2024"));
            Assert.Equal(2, await Enviar(new ContarNumeroFrentesTrabalhoPlanejamento()));
            Assert.Equal(b, await Enviar(new ObterFrenteTrabalhoPlanejamento { IdentidadeFrenteTrabalho = 2, IdentidadePlanejamento = 1 }));
            // The expected sum repeats the requested keys, 2 and 1.
            Assert.Equal(
                new SomaReferenciasFrenteTrabalhoPlanejamento(2, 1),
                await Enviar(new ObterSomaReferenciasFrenteTrabalhoPlanejamento { IdentidadeFrenteTrabalho = 2, IdentidadePlanejamento = 1 }));
            // Items are expected in front-identity order, a first.
            Assert.Equal(new[] { a, b }, (await Enviar(new ObterTodasFrentesTrabalhoPlanejamento())).Itens);
        }
    }
}
