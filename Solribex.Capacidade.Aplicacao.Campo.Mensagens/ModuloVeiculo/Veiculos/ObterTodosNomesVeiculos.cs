/*
 * Paged listing of vehicle names, returning NomeVeiculo pairs instead of full Veiculo records.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Veiculos.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Veiculos
{
    public sealed class ObterTodosNomesVeiculos : ObterPagina, IRequest<PaginaResultado<NomeVeiculo>>
    {
    }
}
