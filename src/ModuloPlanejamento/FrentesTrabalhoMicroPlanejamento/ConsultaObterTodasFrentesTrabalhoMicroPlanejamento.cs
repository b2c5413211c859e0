/*
 * Returns one page of micro-planning work fronts. The constructor takes the query from the joined
 * find-all factory and wraps it with AdaptadorPaginacao.ConverteParaPaginacao. The wrapped query
 * accepts an ObterPagina and yields a PaginaResultado. It is stored once and reused on every
 * request.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento
{
    internal sealed class ConsultaObterTodasFrentesTrabalhoMicroPlanejamento : QueryHandler<ObterTodasFrentesTrabalhoMicroPlanejamento, PaginaResultado<FrenteTrabalhoMicroPlanejamento>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<FrenteTrabalhoMicroPlanejamento>> findFrenteTrabalhoMicroPlanejamentoQuery;

        public ConsultaObterTodasFrentesTrabalhoMicroPlanejamento(FindAllJoinedFactory<FrenteTrabalhoMicroPlanejamento> findAllFrenteTrabalhoMicroPlanejamentoFactory)
            => findFrenteTrabalhoMicroPlanejamentoQuery = AdaptadorPaginacao
                .ConverteParaPaginacao(findAllFrenteTrabalhoMicroPlanejamentoFactory.Create());

        /// <summary>
        /// The request is passed where an ObterPagina is expected, so the request type has to
        /// convert to ObterPagina, and its paging values choose the returned slice. The task is
        /// returned without awaiting.
        /// </summary>
        public Task<PaginaResultado<FrenteTrabalhoMicroPlanejamento>> Handle(
            ObterTodasFrentesTrabalhoMicroPlanejamento request,
            CancellationToken cancellationToken)
            => findFrenteTrabalhoMicroPlanejamentoQuery.Execute(request, cancellationToken);
    }
}
