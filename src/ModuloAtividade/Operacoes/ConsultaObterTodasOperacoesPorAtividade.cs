/*
 * Lists the Operacao records under one Atividade, a page at a time. AdaptadorPaginacao wraps a
 * joined find-by-parent query from the factory so that it takes an ObterPaginaPeloPai, and Handle
 * builds that argument from the request.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Operacoes;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Operacoes.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Atividades;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Operacoes
{
    internal sealed class ConsultaObterTodasOperacoesPorAtividade :
                    QueryHandler<ObterTodasOperacoesPorAtividade, PaginaResultado<Operacao>>
    {
        /// <summary>
        /// The argument pairs the parent Atividade's identity with the paging values.
        /// </summary>
        private readonly RepositoryQuery<ObterPaginaPeloPai<IdentidadeAtividade>, PaginaResultado<Operacao>> findQuery;

        public ConsultaObterTodasOperacoesPorAtividade(FindAllJoinedByParentFactory<Operacao, Atividade, IdentidadeAtividade> findFactory)
        {
            findQuery = AdaptadorPaginacao.ConverteParaPaginacao(findFactory.Create());
        }

        /// <summary>
        /// The order is parent key, NumeroPagina, then TamanhoPagina. Both paging values pass
        /// through as sent, and this handler does not check them.
        /// </summary>
        public async Task<PaginaResultado<Operacao>> Handle(ObterTodasOperacoesPorAtividade request, CancellationToken cancellationToken) =>
                    await findQuery.Execute(new ObterPaginaPeloPai<IdentidadeAtividade>(
                        new IdentidadeAtividade(request.IdentidadeAtividade),
                        request.NumeroPagina,
                        request.TamanhoPagina), cancellationToken).ConfigureAwait(false);
    }
}
