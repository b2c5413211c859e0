/*
 * Seeds one company, one work front and two devices of that company, with only the second tied to
 * the work front. It then checks the device count, lookup, reference sum and paged lists. The
 * device without a work front must come back with a null work front and still keep its company.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Dispositivos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Dispositivos.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloVeiculo
{
    public sealed class DispositivosTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("company", new { idcompany = 3, name = "Solribex" });
            Inserir("workfront", new { idworkfront = 4, name = "Frente Norte" });
            // Device 1 has no idworkfront, so its expected work front is null.
            Inserir("device", new { iddevice = 1, name = "Tablet", idcompany = 3 });
            Inserir("device", new { iddevice = 2, name = "Coletor", idcompany = 3, idworkfront = 4 });
            var empresa = new EmpresaDispositivo(3, "Solribex");
            var tablet = new Dispositivo(1, "Tablet", empresa, null);
            var coletor = new Dispositivo(2, "Coletor", empresa, new FrenteTrabalhoDispositivo(4, "Frente Norte"));

            Assert.Equal(2, await Enviar(new ContarNumeroDispositivos()));
            Assert.Equal(coletor, await Enviar(new ObterDispositivo { Identidade = 2 }));
            // The expected sum holds only the identity, 2.
            Assert.Equal(new SomaReferenciasDispositivo(2), await Enviar(new ObterSomaReferenciasDispositivo { Identidade = 2 }));
            // Identity order: tablet before coletor.
            Assert.Equal(new[] { tablet, coletor }, (await Enviar(new ObterTodosDispositivos { NumeroPagina = 1, TamanhoPagina = 10 })).Itens);
            Assert.Equal(
                new[] { new NomeDispositivo(1, "Tablet"), new NomeDispositivo(2, "Coletor") },
                (await Enviar(new ObterTodosNomesDispositivos { NumeroPagina = 1, TamanhoPagina = 10 })).Itens);
        }
    }
}
