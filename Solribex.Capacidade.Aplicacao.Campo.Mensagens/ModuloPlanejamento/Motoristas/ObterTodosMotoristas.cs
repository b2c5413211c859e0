/*
 * Unfiltered paged listing of drivers, with paging inputs from ObterPagina and Motorista records
 * as page items.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.Motoristas.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.Motoristas
{
    public sealed class ObterTodosMotoristas : ObterPagina, IRequest<PaginaResultado<Motorista>>
    {
    }
}
