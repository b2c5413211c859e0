/*
 * Driver entry that links a person to a vehicle and is stamped with DataCriacao.
 */
using System;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.Motoristas.Dados
{
    public sealed record Motorista(PessoaMotorista Pessoa, VeiculoMotorista Veiculo, DateTime DataCriacao);
}
