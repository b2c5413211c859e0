/*
 * Returns one page of controller sections for an ObterTodasSecoesControlador request. The injected
 * FindAllJoinedFactory creates a find-all query once. AdaptadorPaginacao.ConverteParaPaginacao
 * wraps that query so it takes an ObterPagina and yields a PaginaResultado, and each request is
 * handed to the wrapped query as is.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.Controladores;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Dados = Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador.Dados;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SecoesControlador
{
    internal sealed class ConsultaObterTodasSecoesControlador : QueryHandler<ObterTodasSecoesControlador, PaginaResultado<Dados.SecaoControlador>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Dados.SecaoControlador>> findSecaoControladorQuery;

        public ConsultaObterTodasSecoesControlador(FindAllJoinedFactory<Dados.SecaoControlador> findAllSecaoControladorFactory)
        {
            // The wrapping happens once here, so every Handle call reuses the same paged query.
            findSecaoControladorQuery = AdaptadorPaginacao.ConverteParaPaginacao(findAllSecaoControladorFactory.Create());
        }

        public Task<PaginaResultado<Dados.SecaoControlador>> Handle(ObterTodasSecoesControlador request, CancellationToken cancellationToken)
        {
            // The request itself is passed as the ObterPagina argument, so the compiler requires
            // ObterTodasSecoesControlador to be usable as one.
            return findSecaoControladorQuery.Execute(request, cancellationToken);
        }
    }
}
