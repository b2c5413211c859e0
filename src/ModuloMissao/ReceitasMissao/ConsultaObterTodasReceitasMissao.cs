/*
 * Returns one page of ReceitaMissao records. The constructor takes the joined find-all query from
 * its factory and wraps it with ConverteParaPaginacao. That gives a query that takes an
 * ObterPagina and yields a PaginaResultado, and Handle hands the request straight to it.
 */
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloMissao.ReceitasMissao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloMissao.ReceitasMissao.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloMissao.ReceitasMissao
{
    internal sealed class ConsultaObterTodasReceitasMissao : QueryHandler<ObterTodasReceitasMissao, PaginaResultado<ReceitaMissao>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<ReceitaMissao>> findReceitaMissaoQuery;

        public ConsultaObterTodasReceitasMissao(FindAllJoinedFactory<ReceitaMissao> findAllReceitaMissaoFactory)
        {
            this.findReceitaMissaoQuery = findAllReceitaMissaoFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<ReceitaMissao>> Handle(ObterTodasReceitasMissao request, CancellationToken cancellationToken)
        {
            // The request itself is passed as the ObterPagina argument, so
            // ObterTodasReceitasMissao must convert implicitly to ObterPagina for this to compile.
            return this.findReceitaMissaoQuery.Execute(request, cancellationToken);
        }
    }
}
