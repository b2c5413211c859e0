/*
 * Serves ObterTodosNomesPessoas with one page of NomePessoa values, following the same pattern as
 * the full person listing but with a query from FindAllNamesFactory<NomePessoa>.
 * ConverteParaPaginacao is applied once in the constructor, so every Handle call reuses the same
 * paged query.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPessoa.Pessoas;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPessoa.Pessoas.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPessoa.Pessoas
{
    internal sealed class ConsultaObterTodosNomesPessoas : QueryHandler<ObterTodosNomesPessoas, PaginaResultado<NomePessoa>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomePessoa>> findNamesQuery;

        public ConsultaObterTodosNomesPessoas(
            FindAllNamesFactory<NomePessoa> findAllNamesFactory)
        {
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao<NomePessoa>();
        }

        public Task<PaginaResultado<NomePessoa>> Handle(ObterTodosNomesPessoas request, CancellationToken cancellationToken)
        {
            // The request goes in unchanged as the ObterPagina input; nothing here checks or
            // alters it.
            return findNamesQuery.Execute(request, cancellationToken);
        }
    }
}
