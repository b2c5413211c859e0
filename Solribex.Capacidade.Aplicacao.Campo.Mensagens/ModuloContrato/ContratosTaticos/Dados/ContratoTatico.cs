/*
 * Tactical-contract view built from nested Atividade and MicroPlanejamento references. It adds an
 * optional name, nullable start and end times and a StatusContrato.
 */
using System;
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloContrato.Contratos.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosTaticos.Dados
{
    public sealed record ContratoTatico(AtividadeContratoTatico Atividade, MicroPlanejamentoContratoTatico MicroPlanejamento, string? Nome, DateTime? Inicio, DateTime? Termino, StatusContrato Status);
}
