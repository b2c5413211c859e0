/*
 * Requests a page of full ContratoEstrategico records, using no fields beyond those inherited from
 * ObterPagina.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosEstrategicos.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosEstrategicos
{
    public sealed class ObterTodosContratosEstrategicos : ObterPagina, IRequest<PaginaResultado<ContratoEstrategico>>
    {
    }
}
