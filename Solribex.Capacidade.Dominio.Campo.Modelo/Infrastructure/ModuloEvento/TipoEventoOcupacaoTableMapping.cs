/*
 * Maps ocupationeventtype, keyed by idocupationeventtype with name as its name column; unlike the
 * other event type tables it adds a classification column, and it lists ocupationevent in its last
 * slot.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloEvento
{
    public sealed class TipoEventoOcupacaoTableMapping : TableMapping
    {
        public TipoEventoOcupacaoTableMapping()
            : base("ocupationeventtype", new[] { "idocupationeventtype" }, "name",
                   new[] { "idocupationeventtype", "name", "classification" },
                   new string[0],
                   new[] { "ocupationevent" })
        {
        }
    }
}
