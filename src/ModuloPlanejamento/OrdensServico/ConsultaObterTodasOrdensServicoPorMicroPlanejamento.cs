/*
 * Returns one page of the OrdemServico rows that belong to a given MicroPlanejamento. The injected
 * FindAllJoinedByParentFactory yields a query filtered by parent. The constructor converts it with
 * ConverteParaPaginacao so it takes an ObterPaginaPeloPai and returns a PaginaResultado. Handle
 * rebuilds that input from the request's fields on each call.
 */
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.OrdensServico;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.OrdensServico.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.MicroPlanejamentos;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Dados = Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.OrdensServico.Dados;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.OrdensServico
{
    internal sealed class ConsultaObterTodasOrdensServicoPorMicroPlanejamento
        : QueryHandler<ObterTodasOrdensServicoPorMicroPlanejamento, PaginaResultado<Dados.OrdemServico>>
    {
        private readonly RepositoryQuery<
            ObterPaginaPeloPai<IdentidadeMicroPlanejamento>, 
            PaginaResultado<Dados.OrdemServico>> findQuery;

        [UsedImplicitly]
        public ConsultaObterTodasOrdensServicoPorMicroPlanejamento(
            FindAllJoinedByParentFactory<
                Dados.OrdemServico,
                MicroPlanejamento,
                IdentidadeMicroPlanejamento> findFactory)
        {
            // This conversion needs both the parent key type and the item type, unlike the
            // unfiltered list queries.
            findQuery
                = findFactory.Create()
                             .ConverteParaPaginacao<IdentidadeMicroPlanejamento, Dados.OrdemServico>();
        }

        public async Task<PaginaResultado<Dados.OrdemServico>> Handle(
            ObterTodasOrdensServicoPorMicroPlanejamento request,
            CancellationToken cancellationToken)
        {
            // Both new expressions are target-typed: the inner one wraps the raw identity in
            // IdentidadeMicroPlanejamento and the outer one builds ObterPaginaPeloPai. For
            // example, identity 7, page 2, size 20 becomes
            // ObterPaginaPeloPai(IdentidadeMicroPlanejamento(7), 2, 20).
            return await findQuery
                .Execute(new(new(request.IdentidadeMicroPlanejamento), request.NumeroPagina, request.TamanhoPagina),
                         cancellationToken)
                .ConfigureAwait(false);
        }
    }
}
