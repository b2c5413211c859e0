/*
 * Converts between implement rows and objects. Reading builds an Implemento from one joined row,
 * and the type and company adapters pull their own parts from that same reader. Writing turns an
 * IdentidadeImplemento into the key parameter for implement.idimplement.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Implementos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Implementos
{
    internal sealed class IdentidadeImplemento
    {
        public IdentidadeImplemento(int valor) => Valor = valor;

        public int Valor { get; }
    }

    internal sealed class ImplementoDatabaseAdapter : DatabaseToObjectAdapter<Implemento>, ObjectToDatabaseAdapter<IdentidadeImplemento>
    {
        private readonly EmpresaImplementoDatabaseAdapter empresaAdapter;
        private readonly TipoImplementoImplementoDatabaseAdapter tipoImplementoAdapter;

        public ImplementoDatabaseAdapter(EmpresaImplementoDatabaseAdapter empresaAdapter, TipoImplementoImplementoDatabaseAdapter tipoImplementoAdapter)
        {
            this.empresaAdapter = empresaAdapter;
            this.tipoImplementoAdapter = tipoImplementoAdapter;
        }

        /// <summary>
        /// The name is read as a not-null string, while width and leewaytime are read as nullable
        /// floats. The type and company parts come from their own aliased columns, so the two name
        /// columns do not collide.
        /// </summary>
        public Implemento FromDataReader(MappedDbDataReader reader)
        {
            return new Implemento(
                reader.GetInt32("implement", "idimplement"),
                tipoImplementoAdapter.FromDataReader(reader),
                reader.GetNotNullString("implement", "name"),
                empresaAdapter.FromDataReader(reader),
                reader.GetNullableFloat("implement", "width"),
                reader.GetNullableFloat("implement", "leewaytime")
            );
        }

        /// <summary>
        /// Yields a single parameter lazily, so nothing is produced until the caller enumerates the
        /// sequence.
        /// </summary>
        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeImplemento value)
        {
            yield return new DbParameterDefinition("implement", "idimplement", value.Valor);
        }
    }
}
