/*
 * Answers a count request for recipe operations by running a repository count query that is built
 * once from the injected factory.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ReceitasOperacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ReceitasOperacao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.ReceitasOperacao
{
    internal sealed class ConsultaContarNumeroReceitasOperacao : QueryHandler<ContarNumeroReceitasOperacao, long>
    {
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroReceitasOperacao(CountAllFactory<ReceitaOperacao> countAllFactory) =>
            countQuery = countAllFactory.Create();

        /// <summary>
        /// The request object is not used: the query takes Void as its input, so only the
        /// cancellation token is forwarded, and the result is the total as a long.
        /// </summary>
        public Task<long> Handle(ContarNumeroReceitasOperacao request, CancellationToken cancellationToken) =>
            countQuery.Execute(cancellationToken);
    }
}
