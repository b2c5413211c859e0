/*
 * Fetches one ReceitaMissao by its four-part key. The constructor creates the find-one query once
 * from FindOneJoinedFactory. Handle copies the request's four ids into a new
 * IdentidadeReceitaMissao, runs the query with it and returns whatever the query yields.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloMissao.ReceitasMissao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloMissao.ReceitasMissao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloMissao.ReceitasMissao
{
    internal sealed class ConsultaObterReceitaMissao : QueryHandler<ObterReceitaMissao, ReceitaMissao>
    {
        private readonly RepositoryQuery<IdentidadeReceitaMissao, ReceitaMissao> findOneQuery;

        public ConsultaObterReceitaMissao(FindOneJoinedFactory<ReceitaMissao, IdentidadeReceitaMissao> findOneFactory)
        {
            this.findOneQuery = findOneFactory.Create();
        }

        public async Task<ReceitaMissao> Handle(ObterReceitaMissao request, CancellationToken cancellationToken)
        {
            // The argument order matches the IdentidadeReceitaMissao constructor: receita,
            // ordemServico, operacao, talhao. Because all four are ints, swapping two of them
            // still compiles but looks up a different key.
            return await this.findOneQuery.Execute(new IdentidadeReceitaMissao(request.IdentidadeReceita, request.IdentidadeOrdemServico, request.IdentidadeOperacao, request.IdentidadeTalhao), cancellationToken).ConfigureAwait(false);
        }
    }
}
