/*
 * Maps the device table, keyed by iddevice with name as its name column; idcompany and idworkfront
 * match the company and workfront tables it refers to, and its last list is empty.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloVeiculo
{
    public sealed class DispositivoTableMapping : TableMapping
    {
        public DispositivoTableMapping()
            : base("device", new[] { "iddevice" }, "name",
                   new[] { "iddevice", "name", "idcompany", "idworkfront" },
                   new[] { "company", "workfront" },
                   new string[0])
        {
        }
    }
}
