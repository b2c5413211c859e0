/*
 * Maps the activitytype table, keyed by idactivitytype with name as its name column; it refers to
 * no table and lists activity and strategiccontract, whose key includes idactivitytype, in its
 * last slot.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloAtividade
{
    public sealed class TipoAtividadeTableMapping : TableMapping
    {
        public TipoAtividadeTableMapping()
            : base("activitytype", new[] { "idactivitytype" }, "name",
                   new[] { "idactivitytype", "name" },
                   new string[0],
                   new[] { "activity", "strategiccontract" })
        {
        }
    }
}
