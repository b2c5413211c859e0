/*
 * Answers a ContarNumeroEmpresas request with the total number of Empresa records as a long. It
 * runs a repository count query that takes no input.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Empresas;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Empresas.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Dados = Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Empresas.Dados;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEmpresa.Empresas
{
    internal sealed class ConsultaContarNumeroEmpresas : QueryHandler<ContarNumeroEmpresas, long>
    {

        /// <summary>
        /// Built once in the constructor from the injected factory and reused by every Handle call.
        /// Its Void input type means Execute is given only the cancellation token.
        /// </summary>
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroEmpresas(CountAllFactory<Dados.Empresa> countAllFactory) => countQuery = countAllFactory.Create();

        /// <summary>
        /// The request object supplies no criteria to the count, so it is not read.
        /// </summary>
        public Task<long> Handle(ContarNumeroEmpresas request, CancellationToken cancellationToken) => countQuery.Execute(cancellationToken);
    }
}
