/*
 * Maps the mission table, keyed by idorderservice, idoperation and idfield, so its key extends the
 * operationalcontract key with a field; it stores name, dates, isopen and applicationmap, and
 * recipe_mission fills the last list.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloMissao
{
    public sealed class MissaoTableMapping : TableMapping
    {
        public MissaoTableMapping()
            : base("mission", new[] { "idorderservice", "idoperation", "idfield" }, "name",
                   new[] { "idorderservice", "idoperation", "idfield", "name", "startdate", "enddate", "isopen", "applicationmap" },
                   new[] { "operationalcontract", "field" },
                   new[] { "recipe_mission" })
        {
        }
    }
}
