/*
 * Handles ObterTodosChecklistsVeiculo by returning one page of vehicle checklists. In the
 * constructor, ConverteParaPaginacao adapts the factory's find-all query into one that takes an
 * ObterPagina and returns a PaginaResultado.
 */
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsVeiculo;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloChecklist.ChecklistsVeiculo
{
    internal sealed class ConsultaObterTodosChecklistsVeiculo :
        QueryHandler<ObterTodosChecklistsVeiculo, PaginaResultado<Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsVeiculo.Dados.ChecklistVeiculo>>
    {
        private readonly Infrastructure.Database.RepositoryServicing.RepositoryQuery<ObterPagina, PaginaResultado<Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsVeiculo.Dados.ChecklistVeiculo>> findChecklistVeiculoQuery;
        public ConsultaObterTodosChecklistsVeiculo(FindAllFactory<Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsVeiculo.Dados.ChecklistVeiculo> findAllChecklistVeiculoFactory)
        {
            // The pagination conversion happens once, so every request reuses the same paginated
            // query.
            findChecklistVeiculoQuery = findAllChecklistVeiculoFactory.Create().ConverteParaPaginacao();
        }
        public Task<PaginaResultado<Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsVeiculo.Dados.ChecklistVeiculo>> Handle(ObterTodosChecklistsVeiculo request,
            CancellationToken cancellationToken)
        {
            // The request itself is passed as the ObterPagina argument, so
            // ObterTodosChecklistsVeiculo must be convertible to ObterPagina; otherwise this line
            // would not compile.
            return findChecklistVeiculoQuery.Execute(request, cancellationToken);
        }
    }
}
