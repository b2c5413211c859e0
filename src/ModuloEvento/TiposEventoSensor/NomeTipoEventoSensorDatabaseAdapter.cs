/*
 * Builds a NomeTipoEventoSensor from a row's idsensoreventtype and name columns, a narrower read
 * than the one TipoEventoSensorDatabaseAdapter does.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoSensor.Dados;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.TiposEventoSensor
{
    internal sealed class NomeTipoEventoSensorDatabaseAdapter : DatabaseToObjectAdapter<NomeTipoEventoSensor>
    {
        public NomeTipoEventoSensor FromDataReader(MappedDbDataReader reader)
        {
            return new NomeTipoEventoSensor(
                identidade: reader.GetInt32("idsensoreventtype"),
                nome: reader.GetNotNullString("name")
            );
        }
    }
}
