/*
 * Unfiltered paged listing of fleets, with paging inputs from ObterPagina and Frota items.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Frotas.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Frotas
{
    public sealed class ObterTodasFrotas : ObterPagina, IRequest<PaginaResultado<Frota>>
    {
    }
}
