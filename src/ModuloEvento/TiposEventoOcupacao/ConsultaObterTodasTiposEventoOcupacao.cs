/*
 * Returns a page of occupation event types. The constructor takes the query made by the find-all
 * factory and uses ConverteParaPaginacao to turn it into a query whose input is an ObterPagina and
 * whose output is a PaginaResultado<TipoEventoOcupacao>. Handle runs that converted query.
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
    internal sealed class ConsultaObterTodasTiposEventoOcupacao : QueryHandler<ObterTodasTiposEventoOcupacao, PaginaResultado<TipoEventoOcupacao>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<TipoEventoOcupacao>> findTipoEventoOcupacaoQuery;

        public ConsultaObterTodasTiposEventoOcupacao(FindAllFactory<TipoEventoOcupacao> findAllTipoEventoOcupacaoFactory)
        {
            // The conversion happens once here, so every Handle call shares the same paged query
            // instead of rebuilding it.
            findTipoEventoOcupacaoQuery = findAllTipoEventoOcupacaoFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<TipoEventoOcupacao>> Handle(ObterTodasTiposEventoOcupacao request, CancellationToken cancellationToken)
        {
            // The request itself is passed as the page input, so ObterTodasTiposEventoOcupacao
            // must be usable as an ObterPagina.
            return findTipoEventoOcupacaoQuery.Execute(request, cancellationToken);
        }
    }
}
