/*
 * Immutable strategic-contract view that pairs nested Planejamento and TipoAtividade references
 * with an optional name, nullable start and end times and a StatusContrato.
 */
using System;
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloContrato.Contratos.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosEstrategicos.Dados
{
    public sealed record ContratoEstrategico(PlanejamentoContratoEstrategico Planejamento, TipoAtividadeContratoEstrategico TipoAtividade, string? Nome, DateTime? Inicio, DateTime? Termino, StatusContrato Status);
}
