/*
 * Answers an ObterTodasFrotas request with one page of Frota records. The find-all query from the
 * factory is turned into a paged query once at construction. Each request is then passed to it as
 * the ObterPagina input.
 */
using Solribex.Infrastructure.Database.RepositoryServicing;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Frotas;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Frotas.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloVeiculo.Frotas
{
    internal sealed class ConsultaObterTodasFrotas : QueryHandler<ObterTodasFrotas, PaginaResultado<Frota>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Frota>> findQuery;

        public ConsultaObterTodasFrotas(FindAllFactory<Frota> findFactory)
        {
            // ConverteParaPaginacao gives the query ObterPagina input and a PaginaResultado<Frota>
            // result, which matches the field type.
            findQuery = findFactory.Create().ConverteParaPaginacao();
        }

        public async Task<PaginaResultado<Frota>> Handle(ObterTodasFrotas request, CancellationToken cancellationToken)
        {
            return await findQuery.Execute(request, cancellationToken).ConfigureAwait(false);
        }
    }
}
