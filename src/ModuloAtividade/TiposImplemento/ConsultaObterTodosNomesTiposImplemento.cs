/*
 * Serves a page of TipoImplemento names: the constructor converts the find-all-names query with
 * ConverteParaPaginacao into one that accepts ObterPagina and returns
 * PaginaResultado<NomeTipoImplemento>, and Handle runs it with the incoming request.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplemento;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplemento.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.TiposImplemento {
    [RegisterImplementation]
    internal sealed class ConsultaObterTodosNomesTiposImplemento :
        QueryHandler<ObterTodosNomesTiposImplemento, PaginaResultado<NomeTipoImplemento>> {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeTipoImplemento>> findNamesQuery;

        public ConsultaObterTodosNomesTiposImplemento(
            FindAllNamesFactory<NomeTipoImplemento> findAllNamesFactory) =>
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();

        /// <summary>
        /// The request is handed straight to Execute as the page parameters, so its type has to be
        /// usable where ObterPagina is expected; no other field of it is read here.
        /// </summary>
        public Task<PaginaResultado<NomeTipoImplemento>> Handle(ObterTodosNomesTiposImplemento request,
            CancellationToken cancellationToken) => findNamesQuery.Execute(request, cancellationToken);
    }
}
