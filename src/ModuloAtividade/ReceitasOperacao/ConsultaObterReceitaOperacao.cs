/*
 * Fetches a single recipe operation by its composite key. The handler wraps the request's recipe
 * and operation numbers in an IdentidadeReceitaOperacao and runs it through a find-one joined
 * query, which is created once in the constructor and reused for every request.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ReceitasOperacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ReceitasOperacao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Dados = Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ReceitasOperacao.Dados;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.ReceitasOperacao
{
    internal sealed class ConsultaObterReceitaOperacao
        : QueryHandler<ObterReceitaOperacao, Dados.ReceitaOperacao>
    {
        private readonly RepositoryQuery<IdentidadeReceitaOperacao, Dados.ReceitaOperacao> findOneQuery;

        public ConsultaObterReceitaOperacao(
            FindOneJoinedFactory<Dados.ReceitaOperacao, IdentidadeReceitaOperacao> findOneFactory) =>
            findOneQuery = findOneFactory.Create();

        /// <summary>
        /// Argument order matters because the key's constructor takes the recipe first and the
        /// operation second, so Receita 3 and Operacao 7 give a key of (3, 7).
        /// ConfigureAwait(false) lets the continuation run without the captured synchronization
        /// context.
        /// </summary>
        public async Task<Dados.ReceitaOperacao> Handle(
            ObterReceitaOperacao request,
            CancellationToken cancellationToken) =>
            await findOneQuery.Execute(new IdentidadeReceitaOperacao(request.Receita, request.Operacao),
                                       cancellationToken).ConfigureAwait(false);
    }
}
