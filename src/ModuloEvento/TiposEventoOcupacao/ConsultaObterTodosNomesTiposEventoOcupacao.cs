/*
 * Returns a page of occupation event type names. A find-all-names query is built once from the
 * factory and made paged with ConverteParaPaginacao. Handle passes the request straight in as the
 * page input. NomeTipoEventoOcupacaoDatabaseAdapter, in this folder, builds each
 * NomeTipoEventoOcupacao from the idocupationeventtype and name columns.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoOcupacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoOcupacao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.TiposEventoOcupacao
{
    internal sealed class ConsultaObterTodosNomesTiposEventoOcupacao :
        QueryHandler<ObterTodosNomesTiposEventoOcupacao, PaginaResultado<NomeTipoEventoOcupacao>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeTipoEventoOcupacao>> findNamesQuery;

        public ConsultaObterTodosNomesTiposEventoOcupacao(FindAllNamesFactory<NomeTipoEventoOcupacao> findAllNamesFactory)
        {
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<NomeTipoEventoOcupacao>> Handle(ObterTodosNomesTiposEventoOcupacao request, CancellationToken cancellationToken)
        {
            // The request type must be usable as an ObterPagina for this call to compile. The task
            // is returned unawaited.
            return findNamesQuery.Execute(request, cancellationToken);
        }
    }
}
