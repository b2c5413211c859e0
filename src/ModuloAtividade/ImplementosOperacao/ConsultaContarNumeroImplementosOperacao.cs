/*
 * Counts all implement-operation records. The count query is created once from the factory in the
 * constructor. Every Handle call runs it again, passing only the cancellation token.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ImplementosOperacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ImplementosOperacao.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.ImplementosOperacao
{
    internal sealed class ConsultaContarNumeroImplementosOperacao : QueryHandler<ContarNumeroImplementosOperacao, long>
    {
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroImplementosOperacao(CountAllFactory<ImplementoOperacao> countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroImplementosOperacao request, CancellationToken cancellationToken)
        {
            // The request carries no values into the query. The query's input type is Void, so
            // Execute is called with the token alone and the result is the total count as a long.
            return countQuery.Execute(cancellationToken);
        }
    }
}
