/*
 * Fills the recipes of one result page with their items. One query fetches item rows tagged with a
 * recipe id, the rows are grouped by that id, and each page recipe is rebuilt with its group as an
 * array, keeping the page order.
 */
using System.Collections.Immutable;
using System.Linq;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Produtos.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Receitas.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.Receitas
{
    static class DadosItensReceitaExtensions
    {
        public static async Task<PaginaResultado<Receita>> PreencherItemsReceita(
            this PaginaResultado<Receita> pagina, RepositoryQuery<Void, ItemReceitaComAssociacao[]> obterItemsReceita, System.Threading.CancellationToken cancellationToken)
        {
            // The query takes Void input, so nothing on the page narrows it; the lookup below
            // picks each recipe's items.
            var joinedItemsReceita = await obterItemsReceita.Execute(cancellationToken).ConfigureAwait(false);
            // A missing key yields an empty group, so a recipe with no items gets an empty array.
            // For example, items tagged 1, 1, 2 and page recipes 1 and 3 give recipe 1 two items
            // and recipe 3 none.
            var itemsLookup = joinedItemsReceita.ToLookup(x => x.IdentidadeReceita, x => x.ItemReceita);
            
            // Capacity equals the page length and exactly one Add runs per page item, which
            // MoveToImmutable below requires.
            var itensBuilder = ImmutableArray.CreateBuilder<Receita>(pagina.Itens.Length);
            
            foreach (var item in pagina.Itens)
            {
                itensBuilder.Add(new(  
                    item.Identidade, 
                    item.Nome, 
                    itemsLookup[item.Identidade]!.ToArray())
                );
            }
            return pagina.ComItens(itensBuilder.MoveToImmutable());
        }
    }
}
