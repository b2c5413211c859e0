/*
 * Maps orderservice, keyed by idorderservice with name as its name column, plus shortname,
 * datecreate and idmicroplanning for microplanning; operationalcontract and
 * workfront_orderservice, both carrying idorderservice, fill the last list.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloPlanejamento
{
    public sealed class OrdemServicoTableMapping : TableMapping
    {
        public OrdemServicoTableMapping()
            : base("orderservice", new[] { "idorderservice" }, "name",
                   new[] { "idorderservice", "idmicroplanning", "name", "shortname", "datecreate" },
                   new[] { "microplanning" },
                   new[] { "operationalcontract", "workfront_orderservice" })
        {
        }
    }
}
