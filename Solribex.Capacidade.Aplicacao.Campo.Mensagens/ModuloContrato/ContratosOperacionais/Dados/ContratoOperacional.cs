/*
 * Operational-contract view keyed by nested OrdemServico and Operacao references. It also holds an
 * optional name, nullable dates, a StatusContrato and an untyped, optional MapaAplicacao object.
 */
using System;
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloContrato.Contratos.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosOperacionais.Dados
{
    public sealed record ContratoOperacional(OrdemServicoContratoOperacional OrdemServico, OperacaoContratoOperacional Operacao, string? Nome, DateTime? Inicio, DateTime? Termino, StatusContrato Status, object? MapaAplicacao);
}
