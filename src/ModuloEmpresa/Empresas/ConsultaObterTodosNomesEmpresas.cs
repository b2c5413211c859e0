using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Empresas;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Empresas.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEmpresa.Empresas
{
    internal sealed class ConsultaObterTodosNomesEmpresas : QueryHandler<ObterTodosNomesEmpresas, global::Solribex.Dominio.Aplicacao.Consulta.PaginaResultado<NomeEmpresa>>
    {
        private readonly RepositoryQuery<global::Solribex.Dominio.Aplicacao.Consulta.ObterPagina, global::Solribex.Dominio.Aplicacao.Consulta.PaginaResultado<NomeEmpresa>> findNamesQuery;

        public ConsultaObterTodosNomesEmpresas(FindAllNamesFactory<NomeEmpresa> findAllNamesFactory) => findNamesQuery = AdaptadorPaginacao.ConverteParaPaginacao(findAllNamesFactory.Create());

        public Task<global::Solribex.Dominio.Aplicacao.Consulta.PaginaResultado<NomeEmpresa>> Handle(ObterTodosNomesEmpresas request, CancellationToken cancellationToken) => findNamesQuery.Execute(request, cancellationToken);
    }
}
