/*
 * Maps the person table, keyed by idperson with name as its name column, holding language,
 * access_level, login and password plus idcompany for company; driver, keyed partly by idperson,
 * fills the last list.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloPessoa
{
    public sealed class PessoaTableMapping : TableMapping
    {
        public PessoaTableMapping()
            : base("person", new[] { "idperson" }, "name",
                   new[] { "idperson", "idcompany", "name", "language", "access_level", "login", "password" },
                   new[] { "company" },
                   new[] { "driver" })
        {
        }
    }
}
