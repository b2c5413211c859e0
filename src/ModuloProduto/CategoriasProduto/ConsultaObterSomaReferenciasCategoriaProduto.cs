/*
 * For one product category, returns a SomaReferenciasCategoriaProduto from a count-dependents
 * query made once at construction. On each request the id is wrapped in IdentidadeCategoriaProduto
 * and the query's task is returned without an await.
 * SomaReferenciasCategoriaProdutoDatabaseAdapter builds this result type from the
 * idproductcategory and count_producttype columns, so each row the query gives must carry both.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.CategoriasProduto;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.CategoriasProduto.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.CategoriasProduto
{
    internal sealed class ConsultaObterSomaReferenciasCategoriaProduto
        : QueryHandler<ObterSomaReferenciasCategoriaProduto, SomaReferenciasCategoriaProduto>
    {
        private readonly RepositoryQuery<IdentidadeCategoriaProduto, SomaReferenciasCategoriaProduto> calcularReferenciasQuery;

        public ConsultaObterSomaReferenciasCategoriaProduto(
            CountDependentsFactory<Aplicacao.Campo.Mensagens.ModuloProduto.CategoriasProduto.Dados.CategoriaProduto, IdentidadeCategoriaProduto, SomaReferenciasCategoriaProduto> obterSomaReferenciasFactory
        )
        {
            calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }

        public Task<SomaReferenciasCategoriaProduto> Handle(ObterSomaReferenciasCategoriaProduto request, CancellationToken cancellationToken)
        {
            // Because the task is returned directly, its completion, result and any fault all come
            // from the query itself.
            return
                    calcularReferenciasQuery
                    .Execute(
                        value: new IdentidadeCategoriaProduto(request.Identidade),
                        cancellationToken: cancellationToken
                    );
        }
    }
}
