/*
 * Returns a page of full product type records, each carrying category, identity and name, from a
 * joined find-all query adapted to paging once in the constructor. The request is passed through
 * as the page request, so ObterTodosTiposProduto must convert to ObterPagina. No filtering is
 * added here.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.TiposProduto
{
    internal sealed class ConsultaObterTodosTiposProduto :
        QueryHandler<ObterTodosTiposProduto, PaginaResultado<Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto.Dados.TipoProduto>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto.Dados.TipoProduto>> findQuery;

        public ConsultaObterTodosTiposProduto(
            FindAllJoinedFactory<Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto.Dados.TipoProduto> findAllFactory)
        {
            // Creating and adapting the query in the constructor means the factory runs once per
            // handler instance, not once per request.
            findQuery = findAllFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto.Dados.TipoProduto>> Handle(
            ObterTodosTiposProduto request,
            CancellationToken cancellationToken) =>
            findQuery.Execute(request, cancellationToken);
    }
}
