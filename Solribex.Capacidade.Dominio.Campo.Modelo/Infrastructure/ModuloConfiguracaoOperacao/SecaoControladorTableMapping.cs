/*
 * Maps controller_section, keyed by idcontrollersection with name as its name column; each row
 * holds idcontroller for the controller table it refers to, plus x_displacement, y_displacement
 * and width, and nothing is listed after it.
 */
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloConfiguracaoOperacao
{
    public sealed class SecaoControladorTableMapping : TableMapping
    {
        public SecaoControladorTableMapping()
            : base("controller_section", new[] { "idcontrollersection" }, "name",
                   new[] { "idcontrollersection", "idcontroller", "name", "x_displacement", "y_displacement", "width" },
                   new[] { "controller" },
                   new string[0])
        {
        }
    }
}
