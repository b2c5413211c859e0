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
    internal sealed class ConsultaObterReceitaContratoOperacional : QueryHandler<ObterReceitaContratoOperacional, Aplicacao.Campo.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados.ReceitaContratoOperacional>
    {
        private readonly RepositoryQuery<IdentidadeReceitaContratoOperacional, Aplicacao.Campo.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados.ReceitaContratoOperacional> findOneQuery;


        public ConsultaObterReceitaContratoOperacional(FindOneJoinedFactory<Aplicacao.Campo.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados.ReceitaContratoOperacional, IdentidadeReceitaContratoOperacional> findOneFactory)
        {
            this.findOneQuery = findOneFactory.Create();
        }

        public async Task<Aplicacao.Campo.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados.ReceitaContratoOperacional> Handle(ObterReceitaContratoOperacional request, CancellationToken cancellationToken)
        {
            return await findOneQuery.Execute(new IdentidadeReceitaContratoOperacional(request.IdentidadeReceita, request.IdentidadeOrdemServico, request.IdentidadeOperacao), cancellationToken).NoSync();
        }
    }
}
