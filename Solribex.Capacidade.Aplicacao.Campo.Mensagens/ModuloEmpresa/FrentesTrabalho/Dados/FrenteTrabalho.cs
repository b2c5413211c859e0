/*
 * Work-front record with an identity and an optional name. It also holds two permission values,
 * PermissaoPlanejamento and PermissaoVisualizacaoPlanejamento, whose types come from the Estrutura
 * messages.
 */
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloEmpresa.FrentesTrabalho.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.FrentesTrabalho.Dados
{
    public sealed record FrenteTrabalho(int Identidade, string? Nome, PermissaoPlanejamento PermissaoPlanejamento, PermissaoVisualizacaoPlanejamento PermissaoVisualizacaoPlanejamento);
}
