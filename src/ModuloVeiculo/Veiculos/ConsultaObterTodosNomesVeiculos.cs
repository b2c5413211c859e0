/*
 * Answers an ObterTodosNomesVeiculos request with one page of NomeVeiculo entries, each holding an
 * id and a name. The names query from FindAllNamesFactory is converted to a paged query once in
 * the constructor. Each request is handed to it as its ObterPagina input.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Veiculos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Veiculos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloVeiculo.Veiculos
{
    internal sealed class ConsultaObterTodosNomesVeiculos : QueryHandler<ObterTodosNomesVeiculos, PaginaResultado<NomeVeiculo>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeVeiculo>> findNamesQuery;

        public ConsultaObterTodosNomesVeiculos(FindAllNamesFactory<NomeVeiculo> findAllNamesFactory)
        {
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<NomeVeiculo>> Handle(ObterTodosNomesVeiculos request, CancellationToken cancellationToken)
        {
            // The request itself serves as the page parameters, so it must convert implicitly to
            // ObterPagina.
            return findNamesQuery.Execute(request, cancellationToken);
        }
    }
}
