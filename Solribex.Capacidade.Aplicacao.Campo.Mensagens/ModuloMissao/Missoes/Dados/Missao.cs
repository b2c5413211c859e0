/*
 * Mission record with no integer identity field of its own; ObterMissao instead selects it by
 * three keys. Status uses StatusMissao from the Estrutura namespace, and MapaAplicacao is typed
 * object?, so equality uses that object's own Equals.
 */
using System;
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloMissao.Missoes.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloMissao.Missoes.Dados
{
    public sealed record Missao(ContratoOperacionalMissao ContratoOperacional, TalhaoMissao Talhao, string? Nome, DateTime? DiaAplicacaoInicio, DateTime? DiaAplicacaoTermino, StatusMissao Status, object? MapaAplicacao);
}
