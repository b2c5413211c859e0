/*
 * Seeds an operational contract, a field, two missions under that contract's order service and two
 * recipe links, then sends each mission read query. Related rows that are not seeded here, such as
 * operation 6, activity, planning, sector and farm, are expected with names formed from table name
 * and identity, so the queries must read those from data this test does not insert.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloMissao.Missoes;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloMissao.Missoes.Dados;
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloMissao.Missoes.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloMissao
{
    public sealed class MissoesTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("operationalcontract", new { idorderservice = 3, idoperation = 4, name = "Contrato A" });
            Inserir("field", new { idfield = 5, name = "T-05" });
            // Start and end dates are seeded as Unix milliseconds: 1700000000000 is 2023-11-14
            // 22:13:20 UTC and 3600000 ms later is one hour on, matching the expected DateTime
            // values.
            Inserir("mission", new { idorderservice = 3, idoperation = 4, idfield = 5, name = "Missão A", startdate = 1700000000000L, enddate = 1700003600000L, isopen = true, applicationmap = new byte[] { 7, 8 } });
            Inserir("mission", new { idorderservice = 3, idoperation = 6, idfield = 5 });
            Inserir("recipe_mission", new { idrecipe = 1, idorderservice = 3, idoperation = 4, idfield = 5 });
            Inserir("recipe_mission", new { idrecipe = 2, idorderservice = 3, idoperation = 4, idfield = 5 });

            Assert.Equal(2, await Enviar(new ContarNumeroMissoes()));
            // An anonymous expected object with non-strict Equivalent checks only the listed
            // members, so other members of the reply are not compared.
            Assert.Equivalent(
                new
                {
                    Nome = "Missão A",
                    DiaAplicacaoInicio = new DateTime(2023, 11, 14, 22, 13, 20, DateTimeKind.Utc),
                    DiaAplicacaoTermino = new DateTime(2023, 11, 14, 23, 13, 20, DateTimeKind.Utc),
                    Status = StatusMissao.Aberta,
                    MapaAplicacao = new byte[] { 7, 8 },
                    ContratoOperacional = new
                    {
                        Nome = "Contrato A",
                        Operacao = new { Identidade = 4, Nome = "operation 4", Atividade = new { Nome = "activity 1", TipoAtividade = new { Nome = "activitytype 1" } } },
                        OrdemServico = new { Identidade = 3, Nome = "orderservice 3", MicroPlanejamento = new { Nome = "microplanning 1", Planejamento = new { Nome = "planning 1" } } },
                    },
                    Talhao = new { Identidade = 5, Nome = "T-05", Bloco = new { Nome = "sector 1", Fazenda = new { Nome = "farm 1" } } },
                },
                await Enviar(new ObterMissao { IdentidadeOrdemServico = 3, IdentidadeOperacao = 4, IdentidadeTalhao = 5 }));
            // The three key parts 3, 4 and 5, then 2 for the two recipe links seeded on that
            // mission.
            Assert.Equal(new SomaReferenciasMissao(3, 4, 5, 2), await Enviar(new ObterSomaReferenciasMissao { IdentidadeOrdemServico = 3, IdentidadeOperacao = 4, IdentidadeTalhao = 5 }));
            // Only operation name, mission name and status are projected; the second mission has
            // no name and no isopen value, so null and Fechada are expected for it.
            Assert.Equal(
                new[] { ("operation 4", "Missão A", StatusMissao.Aberta), ("operation 6", null, StatusMissao.Fechada) },
                (await Enviar(new ObterTodasMissoes { NumeroPagina = 1, TamanhoPagina = 10 })).Itens.Select(m => (m.ContratoOperacional.Operacao.Nome, m.Nome, m.Status)));
            // The unnamed mission yields a null name alongside its three key parts.
            Assert.Equal(
                new[] { new NomeMissao(3, 4, 5, "Missão A"), new NomeMissao(3, 6, 5, null) },
                (await Enviar(new ObterTodosNomesMissoes { NumeroPagina = 1, TamanhoPagina = 10 })).Itens);
        }
    }
}
