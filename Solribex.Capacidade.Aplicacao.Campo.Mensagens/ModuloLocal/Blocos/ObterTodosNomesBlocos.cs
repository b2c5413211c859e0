/*
 * Adds nothing to ObterPagina and asks MediatR for a PaginaResultado of NomeBloco identity and
 * name pairs.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Blocos.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Blocos
{
    public sealed class ObterTodosNomesBlocos : ObterPagina, IRequest<PaginaResultado<NomeBloco>>
    {
    }
}
