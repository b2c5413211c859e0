/*
 * Answers a request for the reference sum of one block. A dependents-count query is created once
 * from CountDependentsFactory. Handle wraps the request's integer Identidade in IdentidadeBloco
 * and returns the query's SomaReferenciasBloco task without awaiting it.
 */
#nullable enable
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Blocos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Blocos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloLocal.Blocos
{
    internal sealed class ConsultaObterSomaReferenciasBloco : QueryHandler<ObterSomaReferenciasBloco, SomaReferenciasBloco>
    {
        private readonly RepositoryQuery<IdentidadeBloco, SomaReferenciasBloco> calcularReferenciasQuery;

        public ConsultaObterSomaReferenciasBloco(
            CountDependentsFactory<Bloco, IdentidadeBloco, SomaReferenciasBloco> obterSomaReferenciasFactory)
        {
            // Because the query is created in the constructor, the factory runs once per handler
            // instance and not once per request.
            calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }

        public Task<SomaReferenciasBloco> Handle(ObterSomaReferenciasBloco request, CancellationToken cancellationToken)
            => calcularReferenciasQuery.Execute(new IdentidadeBloco(request.Identidade), cancellationToken);
    }
}
