/*
 * Maps the implement_operation table, keyed by the pair idimplement and idoperation, with null for
 * the name column; its eleven columns add rpm and speed bounds for transfer and work plus
 * implement_recommencation, it refers to implement and operation, and its last list is empty.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloAtividade
{
    public sealed class ImplementoOperacaoTableMapping : TableMapping
    {
        public ImplementoOperacaoTableMapping()
            : base("implement_operation", new[] { "idimplement", "idoperation" }, null,
                   new[] { "idimplement", "idoperation", "minimumrpmtransfer", "maximumrpmtransfer", "minimumspeedtransfer", "maximumspeedtransfer",
                           "minimumrpmwork", "maximumrpmwork", "minimumspeedwork", "maximumspeedwork",
                           "implement_recommencation" },
                   new[] { "implement", "operation" },
                   new string[0])
        {
        }
    }
}
