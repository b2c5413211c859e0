/*
 * Answers ContarNumeroFrentesTrabalho with the total number of FrenteTrabalho records as a long.
 * It uses a Void-input count query created once from the injected factory.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.FrentesTrabalho;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.FrentesTrabalho.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Dados = Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.FrentesTrabalho.Dados;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEmpresa.FrentesTrabalho
{
    internal sealed class ConsultaContarNumeroFrentesTrabalho : QueryHandler<ContarNumeroFrentesTrabalho, long>
    {

        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroFrentesTrabalho(CountAllFactory<Dados.FrenteTrabalho> countAllFactory) => countQuery = countAllFactory.Create();

        /// <summary>
        /// Only the cancellation token is forwarded. The count takes no criteria from the request,
        /// so the request parameter is not read.
        /// </summary>
        public Task<long> Handle(ContarNumeroFrentesTrabalho request, CancellationToken cancellationToken) => countQuery.Execute(cancellationToken);
    }
}
