using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.Controladores;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.Controladores.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.Controladores
{
    /// <summary>
    /// Uma <b>CONSULTA</b> que conta o número de <b>controladores</b>.
    /// </summary>
    internal sealed class ConsultaContarNumeroControladores : QueryHandler<ContarNumeroControladores, long>
    {
        private readonly RepositoryQuery<Void, long> countQuery;
        /// <summary>
        /// Construtor para inicializar uma instância de consulta.
        /// </summary>
        /// <param name="countAllFactory">A factory com as queries de consulta ao banco de dados </param>
        public ConsultaContarNumeroControladores(CountAllFactory<Controlador> countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }
        /// <summary>
        /// Só tem um método, que vai executar a querie que retorna o número de controladores.
        /// </summary>
        /// <param name="request"> vazio, não precisa de parametros</param>
        /// <param name="cancellationToken"> cancelar caso necessario</param>
        /// <returns>A info no banco de dados que foi pedida </returns>
        public Task<long> Handle(ContarNumeroControladores request, CancellationToken cancellationToken)
        {
            return countQuery.Execute(cancellationToken);
        }
    }
}
