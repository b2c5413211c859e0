/*
 * Answers a reference-sum request without any repository query. Handle copies the section id and
 * the sensor-event id from the request into a new result object and returns it.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao.Dados;
using Solribex.Domain.Application.Messaging;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao
{
    internal sealed class ConsultaObterSomaReferenciasSensorSecaoProdutoAplicacao : QueryHandler<ObterSomaReferenciasSensorSecaoProdutoAplicacao, SomaReferenciasSensorSecaoProdutoAplicacao>
    {
        public Task<SomaReferenciasSensorSecaoProdutoAplicacao> Handle(ObterSomaReferenciasSensorSecaoProdutoAplicacao request, CancellationToken cancellationToken)
        {
            // Task.FromResult hands back a task that has already completed, so the cancellation
            // token is never read.
            return Task.FromResult(new SomaReferenciasSensorSecaoProdutoAplicacao(request.IdentidadeSecaoProdutoAplicacao, request.IdentidadeEventoSensor));
        }
    }
}
