/*
 * Seeds one activity, one operation, two operation configurations, one sensor link and two product
 * applications, then checks the operation-configuration queries. Expected configurations embed a
 * nested chain of operation, activity and activity type. A lookup therefore equals the expected
 * value only if every level of that chain is read back.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Operacoes.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloConfiguracaoOperacao
{
    public sealed class ConfiguracoesOperacaoTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("activity", new { idactivity = 3, idactivitytype = 2 });
            Inserir("operation", new { idoperation = 4, idactivity = 3, name = "Aplicar" });
            Inserir("operation_configuration", new { idoperationconfiguration = 1, idoperation = 4, name = "Soja" });
            Inserir("operation_configuration", new { idoperationconfiguration = 2, idoperation = 4, name = "Milho" });
            Inserir("opeartion_configuration_sensor", new { idoperationconfiguration = 1, idsensorevent = 1 });
            Inserir("product_application", new { idproductapplication = 1, idoperationconfiguration = 1 });
            Inserir("product_application", new { idproductapplication = 2, idoperationconfiguration = 1 });

            // The activity row is seeded without a name and no activitytype row is seeded, yet the
            // expected descriptions are 'activitytype 2' and 'activity 3', a
            // table-name-plus-identity form. The operation name Aplicar is absent because the
            // nested operation carries only identity 4.
            var operacao = new OperacaoConfiguracaoOperacao(new AtividadeOperacao(new TipoAtividadeAtividade(2, "activitytype 2"), 3, "activity 3"), 4);
            var soja = new ConfiguracaoOperacao(1, operacao, "Soja");
            var todas = await Enviar(new ObterTodasConfiguracoesOperacao { NumeroPagina = 1, TamanhoPagina = 10 });
            var nomes = await Enviar(new ObterTodosNomesConfiguracoesOperacao { NumeroPagina = 1, TamanhoPagina = 10 });

            Assert.Equal(2L, await Enviar(new ContarNumeroConfiguracoesOperacao()));
            Assert.Equal(soja, await Enviar(new ObterConfiguracaoOperacao { Identidade = 1 }));
            // Tally for configuration 1: identity 1, operation 4, one
            // opeartion_configuration_sensor row and two product_application rows.
            Assert.Equal(new SomaReferenciasConfiguracaoOperacao(1, 4, 1, 2), await Enviar(new ObterSomaReferenciasConfiguracaoOperacao { Identidade = 1 }));
            Assert.Equal(new[] { soja, new ConfiguracaoOperacao(2, operacao, "Milho") }, todas.Itens);
            Assert.Equal(new[] { new NomeConfiguracaoOperacao(1, "Soja"), new NomeConfiguracaoOperacao(2, "Milho") }, nomes.Itens);
        }
    }
}
