/*
 * Converts Turno data in both directions. A joined row becomes a Turno whose company part is read
 * by EmpresaTurnoDatabaseAdapter, and an IdentidadeTurno key becomes the idworkshift query
 * parameter.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEmpresa.Turnos
{
    using System.Collections.Generic;
    using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Turnos.Dados;
    using Solribex.Infrastructure.Database.DataTransfer;

    internal sealed class TurnoDatabaseAdapter : DatabaseToObjectAdapter<Turno>, ObjectToDatabaseAdapter<IdentidadeTurno>
    {
        private readonly EmpresaTurnoDatabaseAdapter empresaAdapter;

        public TurnoDatabaseAdapter(EmpresaTurnoDatabaseAdapter empresaAdapter)
        {
            this.empresaAdapter = empresaAdapter;
        }

        public Turno FromDataReader(MappedDbDataReader reader)
        {
            // Shift columns are read with the workshift prefix, while the company comes from the
            // aliased columns of the same row. A single row therefore supplies the whole Turno.
            return new Turno(
                reader.GetInt32("workshift", "idworkshift"),
                reader.GetString("workshift", "name"),
                empresaAdapter.FromDataReader(reader),
                reader.GetFloat("workshift", "start"),
                reader.GetFloat("workshift", "end"));
        }

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeTurno value)
        {
            // Yields exactly one parameter. Because this is an iterator, the body runs only when
            // the sequence is enumerated.
            yield return new DbParameterDefinition("workshift", "idworkshift", value.Valor);
        }
    }
}
