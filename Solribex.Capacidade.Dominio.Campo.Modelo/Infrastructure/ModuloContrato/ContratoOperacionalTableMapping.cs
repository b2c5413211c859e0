/*
 * Maps operationalcontract, keyed by idorderservice and idoperation, with name, dates, isopen and
 * applicationmap alongside idmicroplanning and idactivity; it refers to orderservice and
 * operation, and mission and recipe_operationalcontract, whose keys reuse that pair, fill the last
 * list.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloContrato
{
    public sealed class ContratoOperacionalTableMapping : TableMapping
    {
        public ContratoOperacionalTableMapping()
            : base("operationalcontract", new[] { "idorderservice", "idoperation" }, "name",
                   new[] { "idorderservice", "idoperation", "idmicroplanning", "idactivity", "name", "startdate", "enddate", "isopen", "applicationmap" },
                   new[] { "orderservice", "operation" },
                   new[] { "mission", "recipe_operationalcontract" })
        {
        }
    }
}
