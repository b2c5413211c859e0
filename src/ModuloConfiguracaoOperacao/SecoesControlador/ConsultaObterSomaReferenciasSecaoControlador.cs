/*
 * Answers ObterSomaReferenciasSecaoControlador without any query. It returns an already completed
 * task that holds a SomaReferenciasSecaoControlador built from the request's Identidade.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador.Dados;
using Solribex.Domain.Application.Messaging;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SecoesControlador
{
    internal sealed class ConsultaObterSomaReferenciasSecaoControlador : QueryHandler<ObterSomaReferenciasSecaoControlador, SomaReferenciasSecaoControlador>
    {
        public Task<SomaReferenciasSecaoControlador> Handle(ObterSomaReferenciasSecaoControlador request, CancellationToken cancellationToken)
        {
            // Only the identity reaches the result; no repository or adapter is involved.
            return Task.FromResult(new SomaReferenciasSecaoControlador(request.Identidade));
        }
    }
}
