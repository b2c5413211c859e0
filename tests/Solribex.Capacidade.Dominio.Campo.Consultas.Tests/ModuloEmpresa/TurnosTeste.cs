/*
 * Seeds two companies and two shifts, one per company, then checks the shift queries, each shift
 * expected with its company's id and name.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Turnos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Turnos.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloEmpresa
{
    public sealed class TurnosTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("company", new { idcompany = 3, name = "Agro Sul" });
            Inserir("company", new { idcompany = 4, name = "Solribex" });
            // Shift 1 belongs to company 4, so the expected record pairs Manhã with Solribex even
            // though Solribex was inserted second.
            Inserir("workshift", new { idworkshift = 1, idcompany = 4, name = "Manhã", start = 6f, end = 14f });
            // The night shift ends before it starts, 22 to 6.5, and both values are expected back
            // unchanged.
            Inserir("workshift", new { idworkshift = 2, idcompany = 3, name = "Noite", start = 22f, end = 6.5f });

            var manha = new Turno(1, "Manhã", new EmpresaTurno(4, "Solribex"), 6f, 14f);
            var noite = new Turno(2, "Noite", new EmpresaTurno(3, "Agro Sul"), 22f, 6.5f);
            Assert.Equal(2, await Enviar(new ContarNumeroTurnos()));
            Assert.Equal(noite, await Enviar(new ObterTurno { Identidade = 2 }));
            // Shift 2 has no rows pointing at it, so the reference sum is expected to hold only
            // its id.
            Assert.Equal(new SomaReferenciasTurno(2), await Enviar(new ObterSomaReferenciasTurno { Identidade = 2 }));
            Assert.Equal(new[] { manha, noite }, (await Enviar(new ObterTodosTurnos { NumeroPagina = 1, TamanhoPagina = 10 })).Itens);
            Assert.Equal(
                new[] { new NomeTurno(1, "Manhã"), new NomeTurno(2, "Noite") },
                (await Enviar(new ObterTodosNomesTurnos { NumeroPagina = 1, TamanhoPagina = 10 })).Itens);
        }
    }
}
