/*
 * Requests a page of ReceitaContratoOperacional entries, each with nested recipe and contract
 * references, using only the fields inherited from ObterPagina.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ReceitasContratoOperacional
{
    public sealed class ObterTodasReceitasContratoOperacional : ObterPagina, IRequest<PaginaResultado<ReceitaContratoOperacional>>
    {
    }
}
