/*
 * Seeds two work fronts with opposite planning permissions, one device and two planning links for
 * the first, then checks the work-front queries against records built by hand.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.FrentesTrabalho;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.FrentesTrabalho.Dados;
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloEmpresa.FrentesTrabalho.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloEmpresa
{
    public sealed class FrentesTrabalhoTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            // Permissions are stored as text and expected back as the enum members of the same
            // name, Permitida and Negada.
            Inserir("workfront", new { idworkfront = 1, name = "Plantio", planning_permission = "Permitida", planning_permission_visualization = "Negada" });
            Inserir("workfront", new { idworkfront = 2, name = "Colheita", planning_permission = "Negada", planning_permission_visualization = "Permitida" });
            Inserir("device", new { iddevice = 1, idworkfront = 1 });
            Inserir("workfront_planning", new { idworkfront = 1, idplanning = 1 });
            Inserir("workfront_planning", new { idworkfront = 1, idplanning = 2 });

            var plantio = new FrenteTrabalho(1, "Plantio", PermissaoPlanejamento.Permitida, PermissaoVisualizacaoPlanejamento.Negada);
            var colheita = new FrenteTrabalho(2, "Colheita", PermissaoPlanejamento.Negada, PermissaoVisualizacaoPlanejamento.Permitida);
            Assert.Equal(2, await Enviar(new ContarNumeroFrentesTrabalho()));
            Assert.Equal(plantio, await Enviar(new ObterFrenteTrabalho { Identidade = 1 }));
            // After the id 1, the 1 and 2 in the expected sums match the single device and the two
            // workfront_planning rows of work front 1.
            Assert.Equal(new SomaReferenciasFrenteTrabalho(1, 1, 0, 0, 0, 2), await Enviar(new ObterSomaReferenciasFrenteTrabalho { Identidade = 1 }));
            Assert.Equal(new[] { plantio, colheita }, (await Enviar(new ObterTodasFrentesTrabalho { NumeroPagina = 1, TamanhoPagina = 10 })).Itens);
            Assert.Equal(
                new[] { new NomeFrenteTrabalho(1, "Plantio"), new NomeFrenteTrabalho(2, "Colheita") },
                (await Enviar(new ObterTodosNomesFrentesTrabalho { NumeroPagina = 1, TamanhoPagina = 10 })).Itens);
        }
    }
}
