/*
 * Counts every stored strategic contract. The constructor asks the injected count-all factory for
 * one reusable repository query, and each request runs that same query without reading anything
 * from the request.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosEstrategicos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosEstrategicos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ContratosEstrategicos
{
    internal sealed class ConsultaContarNumeroContratosEstrategicos :
        QueryHandler<ContarNumeroContratosEstrategicos, long>
    {
        private readonly
            RepositoryQuery<Void, long>
            countQuery;

        public ConsultaContarNumeroContratosEstrategicos(CountAllFactory<ContratoEstrategico> countAllFactory)
        {
            // The query is built once per handler instance, so Handle only has to execute it. It
            // takes no input, which is why its parameter type is Void.
            countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroContratosEstrategicos request, CancellationToken cancellationToken)
        {
            return countQuery.Execute(cancellationToken);
        }
    }
}
