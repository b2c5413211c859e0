/*
 * Adds no fields to ObterPagina and is answered with a PaginaResultado of full Talhao records with
 * nested block and farm.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Talhoes.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Talhoes
{
    public sealed class ObterTodosTalhoes : ObterPagina, IRequest<PaginaResultado<Talhao>>
    {
    }
}
