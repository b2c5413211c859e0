using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using System.Threading;
using System.Threading.Tasks;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ReceitasContratoOperacional
{
    internal sealed class ConsultaObterTodasReceitasContratoOperacional : QueryHandler<Aplicacao.Campo.Mensagens.ModuloContrato.ReceitasContratoOperacional.ObterTodasReceitasContratoOperacional, PaginaResultado<Aplicacao.Campo.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados.ReceitaContratoOperacional>>
    {        
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Aplicacao.Campo.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados.ReceitaContratoOperacional>> findReceitaContratoOperacionalQuery;

        public ConsultaObterTodasReceitasContratoOperacional(FindAllJoinedFactory<Aplicacao.Campo.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados.ReceitaContratoOperacional> findAllReceitaContratoOperacionalFactory)
        {            
            this.findReceitaContratoOperacionalQuery = AdaptadorPaginacao.ConverteParaPaginacao(findAllReceitaContratoOperacionalFactory.Create());
        }

        public Task<PaginaResultado<Aplicacao.Campo.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados.ReceitaContratoOperacional>> Handle(Aplicacao.Campo.Mensagens.ModuloContrato.ReceitasContratoOperacional.ObterTodasReceitasContratoOperacional request, CancellationToken cancellationToken)
        {            
            return findReceitaContratoOperacionalQuery.Execute(request, cancellationToken);
        }

    }
}
