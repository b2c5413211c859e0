/*
 * Answers a request for the number of recipe-mission records. The constructor builds a count query
 * once from the injected CountAllFactory, and each Handle call runs that same query; nothing from
 * the request is passed to it.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloMissao.ReceitasMissao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloMissao.ReceitasMissao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloMissao.ReceitasMissao
{
    internal sealed class ConsultaContarNumeroReceitasMissao : QueryHandler<ContarNumeroReceitasMissao, long>
    {
        /// <summary>
        /// Built once per handler instance and reused on every call; it is executed with only a
        /// cancellation token.
        /// </summary>
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroReceitasMissao(CountAllFactory<ReceitaMissao> countAllFactory)
        {
            this.countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroReceitasMissao request, CancellationToken cancellationToken)
        {
            return this.countQuery.Execute(cancellationToken);
        }
    }
}
