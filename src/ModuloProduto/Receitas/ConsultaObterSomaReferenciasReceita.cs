/*
 * Answers a request for the reference totals of one recipe by wrapping the request's Identidade in
 * IdentidadeReceita. It then runs a dependents-count query, built once from the factory, whose
 * generic arguments tie it to the Receita type, its identity and the SomaReferenciasReceita
 * result.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Receitas;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Receitas.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.Receitas
{
    internal sealed class ConsultaObterSomaReferenciasReceita :
        QueryHandler<ObterSomaReferenciasReceita, SomaReferenciasReceita>
    {
        private readonly RepositoryQuery<IdentidadeReceita, SomaReferenciasReceita> calcularReferenciasQuery;

        public ConsultaObterSomaReferenciasReceita(
            CountDependentsFactory<Aplicacao.Campo.Mensagens.ModuloProduto.Receitas.Dados.Receita, IdentidadeReceita, SomaReferenciasReceita> obterSomaReferenciasFactory)
        {
            calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }

        /// <summary>
        /// The query's task is returned without awaiting, so any failure or cancellation reaches
        /// the caller's own await unchanged.
        /// </summary>
        public Task<SomaReferenciasReceita> Handle(
            ObterSomaReferenciasReceita request,
            CancellationToken cancellationToken) =>
            calcularReferenciasQuery.Execute(new IdentidadeReceita(request.Identidade), cancellationToken);
    }
}
