/*
 * Paged MediatR request returning only NomeControlador key-and-name pairs; its inputs come from
 * ObterPagina.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.Controladores.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.Controladores
{
    public sealed class ObterTodosNomesControladores : ObterPagina, IRequest<PaginaResultado<NomeControlador>>
    {
    }
}
