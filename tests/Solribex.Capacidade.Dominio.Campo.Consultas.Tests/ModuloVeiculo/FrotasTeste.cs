/*
 * Seeds a vehicle checklist, two fleets (only fleet 2 tied to the checklist), two activity links
 * and one vehicle on fleet 2. It then checks the fleet count, lookup, reference sum and paged
 * lists against hand-built fleets.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Frotas;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Frotas.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloVeiculo
{
    public sealed class FrotasTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("vehiclechecklist", new { idvehiclechecklist = 7, name = "Checklist diario" });
            Inserir("fleet", new { idfleet = 1, name = "Tratores" });
            Inserir("fleet", new { idfleet = 2, name = "Colhedoras", idvehiclechecklist = 7 });
            Inserir("fleet_activity", new { idfleet = 2, idactivity = 1 });
            Inserir("fleet_activity", new { idfleet = 2, idactivity = 2 });
            Inserir("vehicle", new { idvehicle = 1, name = "Colhedora 1", idcompany = 1, idfleet = 2 });
            // Fleet 1 has no checklist, so its expected checklist is null.
            var tratores = new Frota(1, "Tratores", null);
            var colhedoras = new Frota(2, "Colhedoras", new ChecklistVeiculoFrota(7, "Checklist diario"));

            Assert.Equal(2, await Enviar(new ContarNumeroFrotas()));
            Assert.Equal(colhedoras, await Enviar(new ObterFrota { Identidade = 2 }));
            // For fleet 2: identity 2, two fleet_activity rows and one vehicle.
            Assert.Equal(new SomaReferenciasFrota(2, 2, 1), await Enviar(new ObterSomaReferenciasFrota { Identidade = 2 }));
            // Identity order: Tratores (1) before Colhedoras (2).
            Assert.Equal(new[] { tratores, colhedoras }, (await Enviar(new ObterTodasFrotas { NumeroPagina = 1, TamanhoPagina = 10 })).Itens);
            Assert.Equal(
                new[] { new NomeFrota(1, "Tratores"), new NomeFrota(2, "Colhedoras") },
                (await Enviar(new ObterTodosNomesFrotas { NumeroPagina = 1, TamanhoPagina = 10 })).Itens);
        }
    }
}
