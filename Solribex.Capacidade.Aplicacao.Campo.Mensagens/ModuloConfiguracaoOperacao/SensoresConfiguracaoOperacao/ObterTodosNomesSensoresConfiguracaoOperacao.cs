/*
 * Paged MediatR request returning NomeSensorConfiguracaoOperacao entries, each keyed by the pair
 * of configuration and event instead of a single id.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao
{
    public sealed class ObterTodosNomesSensoresConfiguracaoOperacao : ObterPagina, IRequest<PaginaResultado<NomeSensorConfiguracaoOperacao>>
    {
    }
}
