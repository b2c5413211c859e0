/*
 * Returns one page of sensor event type names as NomeTipoEventoSensor values rather than full
 * entities. A names query from FindAllNamesFactory is wrapped once by ConverteParaPaginacao.
 * Handle hands the request straight to it as the ObterPagina input and returns the task without
 * awaiting.
 */
#nullable enable
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoSensor;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoSensor.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.TiposEventoSensor
{
    internal sealed class ConsultaObterTodosNomesTiposEventoSensor : QueryHandler<ObterTodosNomesTiposEventoSensor, PaginaResultado<NomeTipoEventoSensor>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeTipoEventoSensor>> findNamesQuery;

        public ConsultaObterTodosNomesTiposEventoSensor(FindAllNamesFactory<NomeTipoEventoSensor> findAllNamesFactory)
        {
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
        }

        /// <summary>
        /// Page number and size travel inside the request, and this handler does not check them.
        /// </summary>
        public Task<PaginaResultado<NomeTipoEventoSensor>> Handle(ObterTodosNomesTiposEventoSensor request, CancellationToken cancellationToken)
            => findNamesQuery.Execute(request, cancellationToken);
    }
}
