/*
 * Seeds one company, one fleet, one work front and two vehicles. Vehicle 1 has every optional
 * column filled, and vehicle 2 has only name, company and fleet. The test then checks the vehicle
 * count, lookup, reference sum and paged lists, and expects each unset optional value back as
 * null.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Veiculos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Veiculos.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloVeiculo
{
    public sealed class VeiculosTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("company", new { idcompany = 3, name = "Solribex" });
            Inserir("fleet", new { idfleet = 5, name = "Tratores" });
            Inserir("workfront", new { idworkfront = 4, name = "Frente Norte" });
            // The floats 120.5, 6, 10, 5, 30, 15 and 2.5 are exact in binary floating point, so
            // exact equality on them holds.
            Inserir("vehicle", new
            {
                idvehicle = 1, name = "Trator 1", idcompany = 3, idfleet = 5, idworkfront = 4, horsepower = 120.5f, width = 6f,
                send_telemetry_interval = 10f, register_telemetry_interval = 5f, time_to_enter_stop = 30f, time_to_exit_stop = 15f,
                minimum_speed_to_enter_stop = 2.5f,
            });
            Inserir("vehicle", new { idvehicle = 2, name = "Trator 2", idcompany = 3, idfleet = 5 });
            // Two driver rows on vehicle 1 give the 2 in its reference sum.
            Inserir("driver", new { idperson = 1, idvehicle = 1 });
            Inserir("driver", new { idperson = 2, idvehicle = 1 });
            var empresa = new EmpresaVeiculo(3, "Solribex");
            var frota = new FrotaVeiculo(5, "Tratores");
            var primeiro = new Veiculo(1, "Trator 1", empresa, frota, new FrenteTrabalhoVeiculo(4, "Frente Norte"), 120.5f, 6f, 10f, 5f, 30f, 15f, 2.5f);
            // Vehicle 2 has no work front and no measurements, so all eight of those values are
            // expected as null.
            var segundo = new Veiculo(2, "Trator 2", empresa, frota, null, null, null, null, null, null, null, null);

            Assert.Equal(2, await Enviar(new ContarNumeroVeiculos()));
            Assert.Equal(primeiro, await Enviar(new ObterVeiculo { Identidade = 1 }));
            // For vehicle 1: identity 1 and two drivers.
            Assert.Equal(new SomaReferenciasVeiculo(1, 2), await Enviar(new ObterSomaReferenciasVeiculo { Identidade = 1 }));
            Assert.Equal(new[] { primeiro, segundo }, (await Enviar(new ObterTodosVeiculos { NumeroPagina = 1, TamanhoPagina = 10 })).Itens);
            Assert.Equal(
                new[] { new NomeVeiculo(1, "Trator 1"), new NomeVeiculo(2, "Trator 2") },
                (await Enviar(new ObterTodosNomesVeiculos { NumeroPagina = 1, TamanhoPagina = 10 })).Itens);
        }
    }
}
