/*
 * Answers ObterSomaReferenciasReceitaMissao without touching the database: Handle copies the
 * request's four ids straight into a new SomaReferenciasReceitaMissao.
 */
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloMissao.ReceitasMissao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloMissao.ReceitasMissao.Dados;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloMissao.ReceitasMissao
{
    internal sealed class ConsultaObterSomaReferenciasReceitaMissao : QueryHandler<ObterSomaReferenciasReceitaMissao, SomaReferenciasReceitaMissao>
    {
        public Task<SomaReferenciasReceitaMissao> Handle(ObterSomaReferenciasReceitaMissao request, CancellationToken cancellationToken)
        {
            // Task.FromResult returns an already completed task, so no await is needed and the
            // cancellation token is never checked. The result carries the same four values, in the
            // same order, as the request.
            return Task.FromResult(new SomaReferenciasReceitaMissao(request.IdentidadeReceita, request.IdentidadeOrdemServico, request.IdentidadeOperacao, request.IdentidadeTalhao));
        }
    }
}
