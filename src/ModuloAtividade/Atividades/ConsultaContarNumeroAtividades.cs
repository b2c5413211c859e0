/*
 * Answers a count request with the total number of activity records. The count query is built once
 * from the factory in the constructor and reused. The request carries no input, so Handle passes
 * only the cancellation token.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Atividades
{
    internal sealed class ConsultaContarNumeroAtividades : QueryHandler<ContarNumeroAtividades, long>
    {
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroAtividades(CountAllFactory<Atividade> countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroAtividades request, CancellationToken cancellationToken)
        {
            return countQuery.Execute(cancellationToken);
        }
    }
}
