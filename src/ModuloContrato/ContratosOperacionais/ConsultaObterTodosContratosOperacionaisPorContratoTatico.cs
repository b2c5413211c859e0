/*
 * Returns one page of the operational contracts that belong to a given tactical contract. The
 * constructor gets a joined find-by-parent query from its factory and converts it to paging, with
 * IdentidadeContratoTatico as the parent key. Handle builds that key from the request's
 * micro-planning and activity identities, wraps it with the page number and size in an
 * ObterPaginaPeloPai, and awaits the page.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosOperacionais;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosOperacionais.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosTaticos.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ContratosTaticos;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ContratosOperacionais
{
    internal sealed class ConsultaObterTodosContratosOperacionaisPorContratoTatico : QueryHandler<ObterTodosContratosOperacionaisPorContratoTatico, PaginaResultado<ContratoOperacional>>
    {
        private readonly RepositoryQuery<ObterPaginaPeloPai<IdentidadeContratoTatico>, PaginaResultado<ContratoOperacional>> findQuery;

        public ConsultaObterTodosContratosOperacionaisPorContratoTatico(FindAllJoinedByParentFactory<ContratoOperacional, ContratoTatico, IdentidadeContratoTatico> findFactory)
        {
            findQuery = findFactory.Create().ConverteParaPaginacao<IdentidadeContratoTatico, ContratoOperacional>();
        }

        public async Task<PaginaResultado<ContratoOperacional>> Handle(ObterTodosContratosOperacionaisPorContratoTatico request, CancellationToken cancellationToken)
        {
            // IdentidadeContratoTatico takes micro-planning first and activity second, matching
            // the idmicroplanning and idactivity parameters that ContratoTaticoDatabaseAdapter
            // emits. Both are ints, so swapping the request fields would still compile but would
            // query the wrong parent.
            return await findQuery.Execute(new ObterPaginaPeloPai<IdentidadeContratoTatico>(
                identidadeTaticoParent: new IdentidadeContratoTatico(request.IdentidadeMicroPlanejamento, request.IdentidadeAtividade),
                numeroPagina: request.NumeroPagina,
                tamanhoPagina: request.TamanhoPagina),
                cancellationToken).ConfigureAwait(false);
        }
    }
}
