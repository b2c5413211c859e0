/*
 * Returns one page of activities. The constructor builds a find-all joined query and wraps it with
 * ConverteParaPaginacao, so it takes ObterPagina and yields PaginaResultado<Atividade>. Handle
 * passes the request itself to that wrapped query, so the page settings carried by
 * ObterTodasAtividades decide what is fetched.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Atividades
{
    internal sealed class ConsultaObterTodasAtividades : QueryHandler<ObterTodasAtividades, PaginaResultado<Atividade>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Atividade>> findQuery;

        public ConsultaObterTodasAtividades(FindAllJoinedFactory<Atividade> findFactory)
        {
            findQuery = findFactory.Create()
                                   .ConverteParaPaginacao<Atividade>();
        }

        public async Task<PaginaResultado<Atividade>> Handle(ObterTodasAtividades request, CancellationToken cancellationToken)
        {
            return await findQuery.Execute(request, cancellationToken).ConfigureAwait(false);
        }
    }
}
