/*
 * Loads one ReceitaContratoOperacional by its three-part key. Handle turns the request's recipe,
 * service-order and operation identities into an IdentidadeReceitaContratoOperacional and runs it
 * through a find-one query with joins, built once from the factory.
 */
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using System.Threading;
using System.Threading.Tasks;
using System;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ReceitasContratoOperacional;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ReceitasContratoOperacional
{
    internal sealed class ConsultaObterReceitaContratoOperacional : QueryHandler<ObterReceitaContratoOperacional, ReceitaContratoOperacional>
    {
        private readonly RepositoryQuery<IdentidadeReceitaContratoOperacional, ReceitaContratoOperacional> findOneQuery;


        public ConsultaObterReceitaContratoOperacional(FindOneJoinedFactory<ReceitaContratoOperacional, IdentidadeReceitaContratoOperacional> findOneFactory)
        {
            this.findOneQuery = findOneFactory.Create();
        }

        public async Task<ReceitaContratoOperacional> Handle(ObterReceitaContratoOperacional request, CancellationToken cancellationToken)
        {
            // The three ints must follow the constructor's order of recipe, service order,
            // operation. Swapping two of them still compiles but looks up a different record.
            return await findOneQuery.Execute(new IdentidadeReceitaContratoOperacional(request.IdentidadeReceita, request.IdentidadeOrdemServico, request.IdentidadeOperacao), cancellationToken).ConfigureAwait(false);
        }
    }
}
