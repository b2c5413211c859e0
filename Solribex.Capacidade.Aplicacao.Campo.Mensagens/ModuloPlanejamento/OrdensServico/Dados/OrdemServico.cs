/*
 * Service order with its micro-planning, a required Nome, an optional NomeCurto and a creation
 * timestamp.
 */
using System;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.OrdensServico.Dados
{
    public sealed record OrdemServico(MicroPlanejamentoOrdemServico MicroPlanejamento, int Identidade, string Nome, string? NomeCurto, DateTime DataCriacao);
}
