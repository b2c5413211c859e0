/*
 * Returns one page of fleet-activity links. The constructor creates a find-all joined query and
 * wraps it with ConverteParaPaginacao, so it accepts ObterPagina and yields
 * PaginaResultado<FrotaAtividade>. Handle passes the request itself as the page input and returns
 * the query's task without awaiting it, unlike the activity listing handler, which awaits with
 * ConfigureAwait(false).
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.FrotasAtividade;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.FrotasAtividade.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.FrotasAtividade
{
    internal sealed class ConsultaObterTodasFrotasAtividade : QueryHandler<ObterTodasFrotasAtividade, PaginaResultado<FrotaAtividade>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<FrotaAtividade>> findFrotaAtividadeQuery;

        public ConsultaObterTodasFrotasAtividade(FindAllJoinedFactory<FrotaAtividade> findAllFrotaAtividadeFactory)
        {
            findFrotaAtividadeQuery = findAllFrotaAtividadeFactory.Create()
                                                                  .ConverteParaPaginacao<FrotaAtividade>();
        }

        public Task<PaginaResultado<FrotaAtividade>> Handle(ObterTodasFrotasAtividade request, CancellationToken cancellationToken)
        {
            return findFrotaAtividadeQuery.Execute(request, cancellationToken);
        }
    }
}
