/*
 * Answers a count request with the total number of ContratoTatico records. The repository query is
 * built once in the constructor from the count-all factory and reused by every Handle call. The
 * request's contents are never passed to the query.
 */
using Solribex.Dominio.Aplicacao;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using System.Threading;
using System.Threading.Tasks;
using System;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosTaticos.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosTaticos;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ContratosTaticos
{
    internal sealed class ConsultaContarNumeroContratosTaticos : QueryHandler<ContarNumeroContratosTaticos, long>
    {
        /// <summary>
        /// Void as the input type means the query takes no parameters.
        /// </summary>
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroContratosTaticos(CountAllFactory<ContratoTatico> countAllFactory)
        {
            this.countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroContratosTaticos request, CancellationToken cancellationToken)
        {
            return countQuery.Execute(cancellationToken);
        }

    }
}
