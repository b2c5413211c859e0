/*
 * Looks up one Implemento by its identity. The constructor builds a joined find-one query from the
 * factory, and Handle wraps the request's Identidade in an IdentidadeImplemento key before running
 * it.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Implementos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Implementos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Implementos
{
    internal sealed class ConsultaObterImplemento : QueryHandler<ObterImplemento, Implemento>
    {
        private readonly RepositoryQuery<IdentidadeImplemento, Implemento> findQuery;

        public ConsultaObterImplemento(FindOneJoinedFactory<Implemento, IdentidadeImplemento> findOneFactory)
        {
            findQuery = findOneFactory.Create();
        }

        /// <summary>
        /// The raw Identidade has to be wrapped here because the query takes an
        /// IdentidadeImplemento, not the request. The task is returned without awaiting.
        /// </summary>
        public Task<Implemento> Handle(ObterImplemento request, CancellationToken cancellationToken) =>
                    findQuery.Execute(new IdentidadeImplemento(request.Identidade), cancellationToken);
    }
}
