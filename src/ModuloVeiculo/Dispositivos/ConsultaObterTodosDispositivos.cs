/*
 * Returns one page of Dispositivo records for an ObterTodosDispositivos request. The constructor
 * takes the find-all query from the joined factory and adapts it into a paged query. Each Handle
 * call passes the request straight to that query as its page description.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Dispositivos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Dispositivos.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using System.Threading;
using System.Threading.Tasks;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloVeiculo.Dispositivos
{
    internal sealed class ConsultaObterTodosDispositivos
        : QueryHandler<ObterTodosDispositivos, PaginaResultado<Dispositivo>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Dispositivo>> findQuery;

        public ConsultaObterTodosDispositivos(FindAllJoinedFactory<Dispositivo> findAllFactory)
        {
            // ConverteParaPaginacao changes the query's input to ObterPagina and its output to
            // PaginaResultado<Dispositivo>, so the raw find-all query is not kept.
            findQuery = findAllFactory.Create().ConverteParaPaginacao<Dispositivo>();
        }

        public Task<PaginaResultado<Dispositivo>> Handle(ObterTodosDispositivos request,
            CancellationToken cancellationToken)
        {
            // The request is accepted where an ObterPagina is expected, so its paging values drive
            // which rows come back.
            return findQuery.Execute(request, cancellationToken);
        }
    }
}
