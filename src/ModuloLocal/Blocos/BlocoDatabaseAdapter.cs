/*
 * Maps database rows to Bloco objects and maps a block identity to query parameters. To read a
 * row, it hands the farm part to FazendaBlocoDatabaseAdapter and reads the remaining columns from
 * the sector table. To write, it yields a single idsector parameter.
 */
#nullable enable
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Blocos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloLocal.Blocos
{
    internal sealed class BlocoDatabaseAdapter :
        DatabaseToObjectAdapter<Bloco>,
        ObjectToDatabaseAdapter<IdentidadeBloco>
    {
        private readonly FazendaBlocoDatabaseAdapter fazendaAdapter;

        public BlocoDatabaseAdapter(FazendaBlocoDatabaseAdapter fazendaAdapter)
        {
            this.fazendaAdapter = fazendaAdapter;
        }

        /// <summary>
        /// The farm is read first, from the same reader row. Each row must therefore also carry the
        /// farm columns that FazendaBlocoDatabaseAdapter reads.
        /// </summary>
        public Bloco FromDataReader(MappedDbDataReader reader)
            => new Bloco(
                fazendaAdapter.FromDataReader(reader),
                reader.GetInt32("sector", "idsector"),
                reader.GetString("sector", "name"),
                reader.GetNullableFloat("sector", "area"),
                reader.GetValue<byte[]>("sector", "boundary"));

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeBloco value)
        {
            yield return new DbParameterDefinition("sector", "idsector", value.Valor);
        }
    }
}
