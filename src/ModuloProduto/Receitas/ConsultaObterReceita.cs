/*
 * Loads one recipe together with its items using two repository queries run one after the other.
 * The first is a find-one by IdentidadeReceita. The second is a non-paged joined lookup of items,
 * filtered on the recipe id column. Both queries are created once in the constructor and reused.
 * The items query runs only when the recipe exists. Each item row is reduced to its ItemReceita
 * part before being attached to the returned recipe.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Produtos.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Receitas;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Receitas.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.Receitas
{
    internal sealed class ConsultaObterReceita :
        QueryHandler<ObterReceita, Aplicacao.Campo.Mensagens.ModuloProduto.Receitas.Dados.Receita>
    {
        private readonly RepositoryQuery<IdentidadeReceita, Aplicacao.Campo.Mensagens.ModuloProduto.Receitas.Dados.Receita> findOneQuery;
        private readonly RepositoryQuery<NonPagedFindAllWithCriteriaRequest, ItemReceitaComAssociacao[]> obterItemsReceitaQuery;

        public ConsultaObterReceita(
            FindOneFactory<Aplicacao.Campo.Mensagens.ModuloProduto.Receitas.Dados.Receita,
            IdentidadeReceita> findOneFactory,
            NonPagedFindAllJoinedWithDynamicCriteriaFactory<ItemReceitaComAssociacao> obterItemsReceitaFactory)
        {
            findOneQuery = findOneFactory.Create();
            obterItemsReceitaQuery = obterItemsReceitaFactory.Create();
        }

        public async Task<Aplicacao.Campo.Mensagens.ModuloProduto.Receitas.Dados.Receita> Handle(ObterReceita request, CancellationToken cancellationToken)
        {
            var receita = await findOneQuery.Execute(
                new IdentidadeReceita(request.Identidade),
                cancellationToken)
                .ConfigureAwait(false);

            // A missing recipe returns null directly, so callers must handle null, and the items
            // query is skipped, saving a second round trip.
            if (receita == null)
                return null;

            // Builds an equality criterion on the idrecipe column using the same request identity
            // as the recipe lookup, so both queries refer to the same recipe.
            var expression = MatchCriteriaFactory.ColumnEqualsTo(
                    "idrecipe",
                    request.Identidade);

            var items = await obterItemsReceitaQuery.Execute(
                    new NonPagedFindAllWithCriteriaRequest(expression),
                    cancellationToken)
                .ConfigureAwait(false);

            // Only the ItemReceita of each joined row is kept and the association data is dropped;
            // the handler returns the result of ComItemsReceita.
            return receita.ComItemsReceita(
                items.Select(x => x.ItemReceita).ToArray());
        }
    }
}
