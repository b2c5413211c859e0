/*
 * Paged listing of recipe names, returning NomeReceita pairs instead of full Receita records with
 * their items.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Receitas.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Receitas
{
    public sealed class ObterTodosNomesReceitas : ObterPagina, IRequest<PaginaResultado<NomeReceita>>
    {
    }
}
