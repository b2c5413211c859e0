/*
 * Maps sensoreventtype, a lookup of idsensoreventtype and name keyed by the id; it refers to
 * nothing and lists sensorevent, which carries idsensoreventtype.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloEvento
{
    public sealed class TipoEventoSensorTableMapping : TableMapping
    {
        public TipoEventoSensorTableMapping()
            : base("sensoreventtype", new[] { "idsensoreventtype" }, "name",
                   new[] { "idsensoreventtype", "name" },
                   new string[0],
                   new[] { "sensorevent" })
        {
        }
    }
}
