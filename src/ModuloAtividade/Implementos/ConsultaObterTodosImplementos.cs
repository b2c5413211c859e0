/*
 * Serves paged listings of every Implemento. AdaptadorPaginacao wraps a joined find-all query from
 * the factory into one that takes an ObterPagina and yields a PaginaResultado. Handle passes the
 * request straight in.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Implementos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Implementos.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Implementos
{
    internal sealed class ConsultaObterTodosImplementos :
                    QueryHandler<ObterTodosImplementos, PaginaResultado<Implemento>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Implemento>> findQuery;

        public ConsultaObterTodosImplementos(FindAllJoinedFactory<Implemento> findAllFactory)
        {
            findQuery = AdaptadorPaginacao.ConverteParaPaginacao(findAllFactory.Create());
        }

        /// <summary>
        /// No conversion happens here. The ObterTodosImplementos request itself serves as the
        /// ObterPagina argument, so its page number and size are used as sent.
        /// </summary>
        public Task<PaginaResultado<Implemento>> Handle(ObterTodosImplementos request, CancellationToken cancellationToken) =>
                    findQuery.Execute(request, cancellationToken);
    }
}
