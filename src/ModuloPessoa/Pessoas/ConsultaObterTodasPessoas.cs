/*
 * Serves ObterTodasPessoas with one page of Pessoa records. The constructor builds a find-all
 * query from FindAllJoinedFactory<Pessoa> and adapts it with ConverteParaPaginacao, so the stored
 * query takes an ObterPagina and returns a PaginaResultado<Pessoa>.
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
    internal sealed class ConsultaObterTodasPessoas : QueryHandler<ObterTodasPessoas, PaginaResultado<Pessoa>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Pessoa>> findQuery;

        public ConsultaObterTodasPessoas(
            FindAllJoinedFactory<Pessoa> findAllFactory)
        {
            findQuery = findAllFactory.Create().ConverteParaPaginacao<Pessoa>();
        }

        public Task<PaginaResultado<Pessoa>> Handle(ObterTodasPessoas request, CancellationToken cancellationToken)
        {
            // The request itself is passed as the query input, so ObterTodasPessoas must be usable
            // as an ObterPagina for this call to compile.
            return findQuery.Execute(request, cancellationToken);
        }
    }
}
