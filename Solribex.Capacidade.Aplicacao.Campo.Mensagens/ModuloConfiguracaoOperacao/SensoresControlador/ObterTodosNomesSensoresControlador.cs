/*
 * Paged MediatR request returning NomeSensorControlador entries keyed by the controller and event
 * pair, with only ObterPagina inputs.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresControlador.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresControlador
{
    public sealed class ObterTodosNomesSensoresControlador : ObterPagina, IRequest<PaginaResultado<NomeSensorControlador>>
    {
    }
}
