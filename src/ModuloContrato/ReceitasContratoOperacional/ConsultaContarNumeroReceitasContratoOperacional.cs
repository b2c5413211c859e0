/*
 * Answers a count request with the total number of ReceitaContratoOperacional records. The
 * count-all factory creates the query once in the constructor, and each Handle call runs that same
 * instance. Nothing from the request reaches the query, which takes Void input.
 */
using Solribex.Dominio.Aplicacao;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using System.Threading;
using System.Threading.Tasks;
using System;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ReceitasContratoOperacional;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ReceitasContratoOperacional
{

    internal sealed class ConsultaContarNumeroReceitasContratoOperacional : QueryHandler<ContarNumeroReceitasContratoOperacional, long>
    {
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroReceitasContratoOperacional(CountAllFactory<ReceitaContratoOperacional> countAllFactory)
        {
            this.countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroReceitasContratoOperacional request, CancellationToken cancellationToken)
        {
            return countQuery.Execute(cancellationToken);
        }

    }
}
