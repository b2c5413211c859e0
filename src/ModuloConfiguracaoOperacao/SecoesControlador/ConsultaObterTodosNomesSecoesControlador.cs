/*
 * Pages through controller section names. A names-only find-all query from FindAllNamesFactory is
 * wrapped once by AdaptadorPaginacao.ConverteParaPaginacao. Each ObterTodosNomesSecoesControlador
 * request then runs against it as its ObterPagina argument, producing a PaginaResultado of
 * NomeSecaoControlador.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SecoesControlador
{
    internal sealed class ConsultaObterTodosNomesSecoesControlador : QueryHandler<ObterTodosNomesSecoesControlador, PaginaResultado<NomeSecaoControlador>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeSecaoControlador>> findNamesQuery;

        public ConsultaObterTodosNomesSecoesControlador(FindAllNamesFactory<NomeSecaoControlador> findAllNamesFactory)
        {
            findNamesQuery = AdaptadorPaginacao.ConverteParaPaginacao(findAllNamesFactory.Create());
        }

        public Task<PaginaResultado<NomeSecaoControlador>> Handle(ObterTodosNomesSecoesControlador request, CancellationToken cancellationToken)
        {
            // The task is returned without awaiting, so exceptions and cancellation reach the
            // caller through it.
            return findNamesQuery.Execute(request, cancellationToken);
        }
    }
}
