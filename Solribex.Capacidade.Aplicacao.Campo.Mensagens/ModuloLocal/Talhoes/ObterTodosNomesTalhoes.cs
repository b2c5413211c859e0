/*
 * Adds nothing to ObterPagina and asks MediatR for a PaginaResultado of NomeTalhao identity and
 * name pairs.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Talhoes.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Talhoes
{
    public sealed class ObterTodosNomesTalhoes : ObterPagina, IRequest<PaginaResultado<NomeTalhao>>
    {
    }
}
