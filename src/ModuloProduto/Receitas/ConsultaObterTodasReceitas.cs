/*
 * Returns one page of recipes with their items filled in. The constructor adapts the find-all
 * query to paging with ConverteParaPaginacao and builds a separate non-paged joined query for
 * recipe items. Handle runs the page query first. It then hands the page and the items query to
 * PreencherItemsReceita, and the page that call produces is what gets returned.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Produtos.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Receitas;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Receitas.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.Receitas
{
    internal sealed class ConsultaObterTodasReceitas :
        QueryHandler<ObterTodasReceitas, PaginaResultado<Aplicacao.Campo.Mensagens.ModuloProduto.Receitas.Dados.Receita>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Aplicacao.Campo.Mensagens.ModuloProduto.Receitas.Dados.Receita>> findQuery;
        /// <summary>
        /// Its input type is Void, so no recipe filter is passed to it from this handler.
        /// </summary>
        private readonly RepositoryQuery<Void, ItemReceitaComAssociacao[]> obterItemsReceitaQuery;

        public ConsultaObterTodasReceitas(
            FindAllFactory<Aplicacao.Campo.Mensagens.ModuloProduto.Receitas.Dados.Receita> findFactory,
            NonPagedFindAllJoinedFactory<ItemReceitaComAssociacao> obterItemsReceitaFactory)
        {
            findQuery = findFactory.Create().ConverteParaPaginacao();
            obterItemsReceitaQuery = obterItemsReceitaFactory.Create();
        }

        public async Task<PaginaResultado<Aplicacao.Campo.Mensagens.ModuloProduto.Receitas.Dados.Receita>> Handle(ObterTodasReceitas request, CancellationToken cancellationToken)
        {
            // The request itself is passed as the page request, so ObterTodasReceitas must convert
            // to ObterPagina.
            var pagina = await findQuery.Execute(request, cancellationToken).ConfigureAwait(false);

            // An empty page is returned as is, skipping the items query entirely.
            if (pagina.Itens.Length == 0)
                return pagina;

            pagina = await pagina.PreencherItemsReceita(
                obterItemsReceitaQuery,
                cancellationToken)
                .ConfigureAwait(false);

            return pagina;
        }
    }
}
