/*
 * Returns one page of the tactical contracts that belong to a given strategic contract. The
 * constructor obtains a joined find-by-parent query keyed by IdentidadeContratoEstrategico and
 * converts it to paging. Handle builds the parent key from the request's planning and
 * activity-type identities, bundles it with the page number and size in an ObterPaginaPeloPai, and
 * awaits the result without capturing the synchronization context.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosEstrategicos.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosTaticos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosTaticos.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ContratosEstrategicos;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ContratosTaticos
{
    internal sealed class ConsultaObterTodosContratosTaticosPorContratoEstrategico : QueryHandler<ObterTodosContratosTaticosPorContratoEstrategico, PaginaResultado<ContratoTatico>>
    {
        private readonly RepositoryQuery<ObterPaginaPeloPai<IdentidadeContratoEstrategico>, PaginaResultado<ContratoTatico>> findQuery;

        public ConsultaObterTodosContratosTaticosPorContratoEstrategico(FindAllJoinedByParentFactory<ContratoTatico, ContratoEstrategico, IdentidadeContratoEstrategico> findFactory)
        {
            findQuery = findFactory.Create().ConverteParaPaginacao<IdentidadeContratoEstrategico, ContratoTatico>();
        }

        public async Task<PaginaResultado<ContratoTatico>> Handle(ObterTodosContratosTaticosPorContratoEstrategico request, CancellationToken cancellationToken)
        {
            // The argument name identidadeTaticoParent belongs to the generic ObterPaginaPeloPai
            // constructor, so it is used here for a strategic parent key too. The key takes the
            // planning identity first and the activity type second.
            return await findQuery.Execute(new ObterPaginaPeloPai<IdentidadeContratoEstrategico>(
                identidadeTaticoParent: new IdentidadeContratoEstrategico(request.IdentidadePlanejamento, request.IdentidadeTipoAtividade),
                numeroPagina: request.NumeroPagina,
                tamanhoPagina: request.TamanhoPagina),
                cancellationToken).ConfigureAwait(false);
        }
    }
}
