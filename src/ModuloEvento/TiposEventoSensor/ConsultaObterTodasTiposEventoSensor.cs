/*
 * Returns one page of sensor event types. The constructor takes the find-all query from the
 * factory and adapts it with ConverteParaPaginacao into a query whose input is ObterPagina. Handle
 * passes the request itself as that input, so the request type must be usable wherever an
 * ObterPagina is expected.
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
    internal sealed class ConsultaObterTodasTiposEventoSensor : QueryHandler<ObterTodasTiposEventoSensor, PaginaResultado<TipoEventoSensor>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<TipoEventoSensor>> findTipoEventoSensorQuery;

        public ConsultaObterTodasTiposEventoSensor(FindAllFactory<TipoEventoSensor> findAllTipoEventoSensorFactory)
        {
            // The pagination adapter is built once here, so every request reuses the same
            // paginated query instance.
            findTipoEventoSensorQuery = findAllTipoEventoSensorFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<TipoEventoSensor>> Handle(ObterTodasTiposEventoSensor request, CancellationToken cancellationToken)
            => findTipoEventoSensorQuery.Execute(request, cancellationToken);
    }
}
