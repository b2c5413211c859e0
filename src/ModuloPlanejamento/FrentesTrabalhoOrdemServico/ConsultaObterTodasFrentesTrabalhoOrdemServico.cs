/*
 * Returns one page of service-order work fronts. The constructor takes the joined find-all query
 * from the factory and wraps it with AdaptadorPaginacao.ConverteParaPaginacao. The wrapped query
 * takes an ObterPagina and produces a PaginaResultado. It is created once and reused on every
 * call.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoOrdemServico;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoOrdemServico.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.FrentesTrabalhoOrdemServico
{
    internal sealed class ConsultaObterTodasFrentesTrabalhoOrdemServico : QueryHandler<ObterTodasFrentesTrabalhoOrdemServico, PaginaResultado<FrenteTrabalhoOrdemServico>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<FrenteTrabalhoOrdemServico>> findFrenteTrabalhoOrdemServicoQuery;

        public ConsultaObterTodasFrentesTrabalhoOrdemServico(
            FindAllJoinedFactory<FrenteTrabalhoOrdemServico> findAllFrenteTrabalhoOrdemServicoFactory)
            => findFrenteTrabalhoOrdemServicoQuery = AdaptadorPaginacao
                .ConverteParaPaginacao(findAllFrenteTrabalhoOrdemServicoFactory.Create());

        /// <summary>
        /// The request object itself is handed over as the ObterPagina argument, so its paging
        /// values decide which slice comes back. The repository task is returned without awaiting.
        /// </summary>
        public Task<PaginaResultado<FrenteTrabalhoOrdemServico>> Handle(
            ObterTodasFrentesTrabalhoOrdemServico request,
            CancellationToken cancellationToken)
            => findFrenteTrabalhoOrdemServicoQuery.Execute(request, cancellationToken);
    }
}
