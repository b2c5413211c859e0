/*
 * Returns one page of ReceitaContratoOperacional records. The constructor takes the find-all query
 * with joins from the factory and wraps it with AdaptadorPaginacao.ConverteParaPaginacao. The
 * wrapped query accepts ObterPagina input and yields a PaginaResultado. The wrapping happens once,
 * and every Handle call reuses it.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ReceitasContratoOperacional;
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
    internal sealed class ConsultaObterTodasReceitasContratoOperacional : QueryHandler<ObterTodasReceitasContratoOperacional, PaginaResultado<ReceitaContratoOperacional>>
    {        
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<ReceitaContratoOperacional>> findReceitaContratoOperacionalQuery;

        public ConsultaObterTodasReceitasContratoOperacional(FindAllJoinedFactory<ReceitaContratoOperacional> findAllReceitaContratoOperacionalFactory)
        {            
            this.findReceitaContratoOperacionalQuery = AdaptadorPaginacao.ConverteParaPaginacao(findAllReceitaContratoOperacionalFactory.Create());
        }

        public Task<PaginaResultado<ReceitaContratoOperacional>> Handle(ObterTodasReceitasContratoOperacional request, CancellationToken cancellationToken)
        {            
            // The request object itself is passed as the ObterPagina input, so its paging values
            // decide which page comes back.
            return findReceitaContratoOperacionalQuery.Execute(request, cancellationToken);
        }

    }
}
