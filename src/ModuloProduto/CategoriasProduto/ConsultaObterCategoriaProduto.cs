/*
 * Fetches one product category by id. The request's Identidade is wrapped in
 * IdentidadeCategoriaProduto and handed to a find-one query built once from its factory.
 * CategoriaProdutoDatabaseAdapter maps exactly this pair of types: it reads CategoriaProduto rows
 * and binds the identity as the idproductcategory parameter.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.CategoriasProduto;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.CategoriasProduto.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.CategoriasProduto
{
    internal sealed class ConsultaObterCategoriaProduto
        : QueryHandler<ObterCategoriaProduto, CategoriaProduto>
    {
        private readonly RepositoryQuery<IdentidadeCategoriaProduto, CategoriaProduto> findOneQuery;

        public ConsultaObterCategoriaProduto(FindOneFactory<CategoriaProduto, IdentidadeCategoriaProduto> findOneFactory)
        {
            findOneQuery = findOneFactory.Create();
        }

        public async Task<CategoriaProduto> Handle(ObterCategoriaProduto request, CancellationToken cancellationToken)
        {
            // With ConfigureAwait(false) the continuation does not return to a captured
            // synchronization context, and the awaited category is returned as it is.
            return await findOneQuery
                .Execute(
                    value: new IdentidadeCategoriaProduto(request.Identidade),
                    cancellationToken: cancellationToken
                )
                .ConfigureAwait(false);
        }
    }
}
