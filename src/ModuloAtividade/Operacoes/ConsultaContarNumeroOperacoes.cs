/*
 * Answers a request for the number of Operacao records with a count query that the constructor
 * builds once from a CountAllFactory. Every Handle call reuses that query.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Operacoes;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Operacoes.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Operacoes
{
    internal sealed class ConsultaContarNumeroOperacoes : QueryHandler<ContarNumeroOperacoes, long>
    {
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroOperacoes(CountAllFactory<Operacao> countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }

        /// <summary>
        /// The request's contents are not read. Only the cancellation token reaches the query.
        /// </summary>
        public Task<long> Handle(ContarNumeroOperacoes request, CancellationToken cancellationToken) =>
                    countQuery.Execute(cancellationToken);
    }
}
