/*
 * Returns one page of controllers. The find-all query from the factory is converted into a paged
 * query once, at construction, and each request is run against it as the page description.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.Controladores;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.Controladores.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.Controladores
{
    /// <summary>
    /// Uma <b>CONSULTA</b> que obtém todos os <b>controladores</b>.
    /// </summary>
    internal sealed class ConsultaObterTodosControladores : QueryHandler<ObterTodosControladores, PaginaResultado<Controlador>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Controlador>> findControladorQuery;

        public ConsultaObterTodosControladores(FindAllJoinedFactory<Controlador> findAllControladorFactory)
        {
            // ConverteParaPaginacao adapts the created query so that it takes ObterPagina and
            // yields PaginaResultado, which matches the field's type.
            findControladorQuery = findAllControladorFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<Controlador>> Handle(ObterTodosControladores request, CancellationToken cancellationToken)
        {
            // The request itself is passed as the ObterPagina argument, so ObterTodosControladores
            // must be usable as one.
            return findControladorQuery.Execute(request, cancellationToken);
        }
    }
}
