/*
 * Paged listing of service-order names only, returning NomeOrdemServico identity and name pairs
 * rather than full OrdemServico records.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.OrdensServico.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.OrdensServico
{
    public sealed class ObterTodosNomesOrdensServico : ObterPagina, IRequest<PaginaResultado<NomeOrdemServico>>
    {
    }
}
