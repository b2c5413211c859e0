/*
 * Serves a paged list of operational contract names, in the same way as the strategic version. The
 * injected names factory builds a find-all query, ConverteParaPaginacao turns it into one that
 * takes ObterPagina, and Handle forwards the request as that page input and returns the
 * PaginaResultado it yields.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosOperacionais;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosOperacionais.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using static Solribex.Dominio.Infraestrutura.BancoDados.AdaptadorPaginacao;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ContratosOperacionais
{
    internal sealed class ConsultaObterTodosNomesContratosOperacionais : QueryHandler<ObterTodosNomesContratosOperacionais, PaginaResultado<NomeContratoOperacional>>
    {
        private readonly
            RepositoryQuery<ObterPagina, PaginaResultado<NomeContratoOperacional>>
            findNamesQuery;

        public ConsultaObterTodosNomesContratosOperacionais(
            FindAllNamesFactory<NomeContratoOperacional> findAllNamesFactory)
        {
            findNamesQuery = findAllNamesFactory
                .Create()
                .ConverteParaPaginacao<NomeContratoOperacional>();
        }

        public Task<PaginaResultado<NomeContratoOperacional>> Handle(ObterTodosNomesContratosOperacionais request,
            CancellationToken cancellationToken)
        {
            // The request is used directly as the ObterPagina argument, so any paging fields it
            // carries decide which slice of names comes back. No filtering happens in this
            // handler.
            return findNamesQuery.Execute(request, cancellationToken);
        }
    }
}
