/*
 * Loads a single Dispositivo by its id for an ObterDispositivo request. The constructor builds a
 * find-one query from the joined-factory variant, keyed by IdentidadeDispositivo. Handle wraps
 * request.Identidade in that key and runs the query.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Dispositivos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Dispositivos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using System.Threading;
using System.Threading.Tasks;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloVeiculo.Dispositivos
{
    internal sealed class ConsultaObterDispositivo
        : QueryHandler<ObterDispositivo, Dispositivo>
    {
        private readonly RepositoryQuery<IdentidadeDispositivo, Dispositivo> findQuery;

        public ConsultaObterDispositivo(FindOneJoinedFactory<Dispositivo, IdentidadeDispositivo> findOneFactory)
        {
            findQuery = findOneFactory.Create();
        }

        public Task<Dispositivo> Handle(ObterDispositivo request, CancellationToken cancellationToken)
        {
            // IdentidadeDispositivo is the type that DispositivoDatabaseAdapter turns into the
            // "device"/"iddevice" parameter.
            return findQuery.Execute(new IdentidadeDispositivo(request.Identidade), cancellationToken);
        }
    }
}
