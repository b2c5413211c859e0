/*
 * Answers a reference-sum request without touching storage: Handle wraps a new
 * SomaReferenciasSensorProdutoAplicacao, built from the request's product application and sensor
 * event ids, in an already completed task.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao.Dados;
using Solribex.Domain.Application.Messaging;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao
{
    internal sealed class ConsultaObterSomaReferenciasSensorProdutoAplicacao : QueryHandler<ObterSomaReferenciasSensorProdutoAplicacao, SomaReferenciasSensorProdutoAplicacao>
    {
        /// <summary>
        /// No query runs; ids 7 and 3 give a result holding 7 and 3.
        /// </summary>
        public Task<SomaReferenciasSensorProdutoAplicacao> Handle(ObterSomaReferenciasSensorProdutoAplicacao request,
            CancellationToken cancellationToken) =>
            Task.FromResult(new SomaReferenciasSensorProdutoAplicacao(request.IdentidadeProdutoAplicacao, request.IdentidadeEventoSensor));
    }
}
