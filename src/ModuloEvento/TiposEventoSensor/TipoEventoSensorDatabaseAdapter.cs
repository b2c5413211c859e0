/*
 * Maps sensor event types in both directions. Rows become TipoEventoSensor objects built from the
 * idsensoreventtype and name columns, and an IdentidadeTipoEventoSensor becomes a single
 * idsensoreventtype parameter. Unlike the occupation adapter, it reads no classification.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoSensor.Dados;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.TiposEventoSensor
{
    internal sealed class TipoEventoSensorDatabaseAdapter
        : DatabaseToObjectAdapter<TipoEventoSensor>, ObjectToDatabaseAdapter<IdentidadeTipoEventoSensor>
    {
        public TipoEventoSensor FromDataReader(MappedDbDataReader reader)
        {
            return new TipoEventoSensor(
                reader.GetInt32("idsensoreventtype"),
                reader.GetString("name")
            );
        }

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeTipoEventoSensor value)
        {
            // The iterator yields exactly one parameter and reads Valor only when the sequence is
            // enumerated.
            yield return new DbParameterDefinition("idsensoreventtype", value.Valor);
        }
    }
}
