/*
 * Pages through all Operacao records. The constructor wraps a joined find-all query with
 * AdaptadorPaginacao so that it takes an ObterPagina, and Handle hands the request over unchanged.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Operacoes;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Operacoes.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Operacoes
{
    internal sealed class ConsultaObterTodasOperacoes :
                    QueryHandler<ObterTodasOperacoes, PaginaResultado<Operacao>>
    {
        /// <summary>
        /// Built once and shared by every Handle call on this instance.
        /// </summary>
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Operacao>> findQuery;

        public ConsultaObterTodasOperacoes(FindAllJoinedFactory<Operacao> findFactory)
        {
            findQuery = AdaptadorPaginacao.ConverteParaPaginacao(findFactory.Create());
        }

        /// <summary>
        /// The ObterTodasOperacoes request serves directly as the page argument.
        /// ConfigureAwait(false) resumes without the captured synchronization context.
        /// </summary>
        public async Task<PaginaResultado<Operacao>> Handle(ObterTodasOperacoes request, CancellationToken cancellationToken) =>
                    await findQuery.Execute(request, cancellationToken).ConfigureAwait(false);
    }
}
