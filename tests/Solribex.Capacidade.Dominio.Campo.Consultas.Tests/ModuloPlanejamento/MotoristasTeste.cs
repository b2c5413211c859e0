/*
 * Seeds two people, two vehicles and two driver rows that pair person 1 with vehicle 2 and person
 * 2 with vehicle 1. It then checks the driver count, the lookup by person and vehicle, the
 * reference sum and the list. Each expected record nests the person and vehicle names and a
 * creation time.
 */
using System;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.Motoristas;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.Motoristas.Dados;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests.ModuloPlanejamento
{
    public sealed class MotoristasTeste : ConsultaTeste
    {
        [Fact]
        public async Task AsConsultasLeemAsLinhasSemeadas()
        {
            Inserir("person", new { idperson = 1, name = "Ana" });
            Inserir("person", new { idperson = 2, name = "Bruno" });
            Inserir("vehicle", new { idvehicle = 1, name = "Trator" });
            Inserir("vehicle", new { idvehicle = 2, name = "Colhedora" });
            // datecreate is stored as a long, and each expected DateTime below is the value that
            // long must come back as.
            Inserir("driver", new { idperson = 1, idvehicle = 2, datecreate = 1700000000000L });
            Inserir("driver", new { idperson = 2, idvehicle = 1, datecreate = 1710000000000L });

            // No DateTimeKind is set here. DateTime's own equality compares ticks only, so Kind
            // does not change the comparison.
            var ana = new Motorista(new PessoaMotorista(1, "Ana"), new VeiculoMotorista(2, "Colhedora"), new DateTime(2023, 11, 14, 22, 13, 20));
            var bruno = new Motorista(new PessoaMotorista(2, "Bruno"), new VeiculoMotorista(1, "Trator"), new DateTime(2024, 3, 9, 16, 0, 0));
            Assert.Equal(2, await Enviar(new ContarNumeroMotoristas()));
            Assert.Equal(ana, await Enviar(new ObterMotorista { IdentidadePessoa = 1, IdentidadeVeiculo = 2 }));
            // The expected sum repeats the requested keys, 2 and 1.
            Assert.Equal(new SomaReferenciasMotorista(2, 1), await Enviar(new ObterSomaReferenciasMotorista { IdentidadePessoa = 2, IdentidadeVeiculo = 1 }));
            // Listed in person-identity order: ana before bruno.
            Assert.Equal(new[] { ana, bruno }, (await Enviar(new ObterTodosMotoristas())).Itens);
        }
    }
}
