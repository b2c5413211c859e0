/*
 * Handles ObterTodosNomesItensChecklistImplemento by returning one page of implement checklist
 * item names. It has the same shape as the vehicle checklist name query. The constructor converts
 * the factory's find-all-names query once with ConverteParaPaginacao, and each request is passed
 * through as the ObterPagina page specification.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistImplemento;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloChecklist.ItensChecklistImplemento
{
    internal sealed class ConsultaObterTodosNomesItensChecklistImplemento :
        QueryHandler<ObterTodosNomesItensChecklistImplemento, PaginaResultado<Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistImplemento.Dados.NomeItemChecklistImplemento>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistImplemento.Dados.NomeItemChecklistImplemento>> findNamesQuery;
        public ConsultaObterTodosNomesItensChecklistImplemento(FindAllNamesFactory<Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistImplemento.Dados.NomeItemChecklistImplemento> findAllNamesFactory)
        {
            // Because the paginated query is built in the constructor, the factory is used only
            // once per handler instance.
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
        }
        public Task<PaginaResultado<Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistImplemento.Dados.NomeItemChecklistImplemento>> Handle(ObterTodosNomesItensChecklistImplemento request,
            CancellationToken cancellationToken)
        {
            // The request is passed as the ObterPagina argument, so its type must convert to
            // ObterPagina. The task is returned without awaiting.
            return findNamesQuery.Execute(request, cancellationToken);
        }
    }
}
