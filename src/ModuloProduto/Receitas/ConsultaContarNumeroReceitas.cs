/*
 * Answers a recipe-count request by running a count query over Receita. The query is built once
 * from the injected factory in the constructor and reused for every request. The request's
 * contents are never read.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Receitas;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Receitas.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.Receitas
{
    internal sealed class ConsultaContarNumeroReceitas :
        QueryHandler<ContarNumeroReceitas, long>
    {
        /// <summary>
        /// Takes Void input, so each execution runs without any filter argument from this handler.
        /// </summary>
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroReceitas(CountAllFactory<Receita> countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroReceitas request, CancellationToken cancellationToken) =>
            countQuery.Execute(cancellationToken);
    }
}
