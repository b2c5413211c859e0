/*
 * Maps ocupationevent, keyed by idocupationevent with name as its name column; unlike the other
 * event tables it has measurementunit but no defaultvalue column, and it refers to
 * ocupationeventtype through idocupationeventtype.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloEvento
{
    public sealed class EventoOcupacaoTableMapping : TableMapping
    {
        public EventoOcupacaoTableMapping()
            : base("ocupationevent", new[] { "idocupationevent" }, "name",
                   new[] { "idocupationevent", "idocupationeventtype", "name", "measurementunit" },
                   new[] { "ocupationeventtype" },
                   new string[0])
        {
        }
    }
}
