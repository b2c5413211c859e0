/*
 * Maps implementtype_activity, keyed by idimplementtype and idactivity with no name column; it
 * matches implement_operation at the implement-type level, carrying the same eight rpm and speed
 * bounds for transfer and work plus implementtype_recommencation, and it refers to implementtype
 * and activity.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloAtividade
{
    public sealed class TipoImplementoAtividadeTableMapping : TableMapping
    {
        public TipoImplementoAtividadeTableMapping()
            : base("implementtype_activity", new[] { "idimplementtype", "idactivity" }, null,
                   new[] { "idimplementtype", "idactivity", "minimumrpmtransfer", "maximumrpmtransfer", "minimumspeedtransfer", "maximumspeedtransfer",
                           "minimumrpmwork", "maximumrpmwork", "minimumspeedwork", "maximumspeedwork",
                           "implementtype_recommencation" },
                   new[] { "implementtype", "activity" },
                   new string[0])
        {
        }
    }
}
