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
    /// Uma <b>CONSULTA</b> que obtém todos os <b>nomes do Controlador</b> do banco de dados.
    /// </summary>
    internal sealed class ConsultaObterTodosNomesControladores
        : QueryHandler<ObterTodosNomesControladores, PaginaResultado<NomeControlador>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeControlador>> findNamesQuery;
        public ConsultaObterTodosNomesControladores(FindAllNamesFactory<NomeControlador> findAllNamesFactory)
        {
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
        }
        /// <summary>
        /// Método que manuseia entrada de mensagens de consulta dos próprios nomes no banco de dados
        /// </summary>
        /// <param name="request">A página de nomes do controlador que foi pedida</param>
        /// <param name="cancellationToken">Usada caso necessário</param>
        /// <returns>Retorna os resultados das consultas do banco de dados</returns>
        public Task<PaginaResultado<NomeControlador>> Handle(ObterTodosNomesControladores request, CancellationToken cancellationToken)
        {
            return findNamesQuery.Execute(request, cancellationToken);
        }
    }
}
