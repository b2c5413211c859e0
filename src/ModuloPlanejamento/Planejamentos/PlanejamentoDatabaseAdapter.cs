/*
 * Converts in both directions: a row to Planejamento, and an IdentidadePlanejamento to query
 * parameters. Both directions use the planning table's idplanning column, so the key written
 * matches the key read.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.Planejamentos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.Planejamentos
{
    internal sealed class PlanejamentoDatabaseAdapter
        : DatabaseToObjectAdapter<Planejamento>,
        ObjectToDatabaseAdapter<IdentidadePlanejamento>
    {
        /// <summary>
        ///     Converts database data to a <see cref="Planejamento"/>.
        /// </summary>
        /// <returns>
        ///     A <see cref="Planejamento"/> instance.
        /// </returns>
        public Planejamento FromDataReader(MappedDbDataReader reader)
        {
            // Qualified by the planning table name, unlike NomePlanejamentoDatabaseAdapter's
            // unqualified reads.
            int identidade = reader.GetInt32("planning", "idplanning");
            string nomePlanejamento = reader.GetString("planning", "name");
            return new(identidade, nomePlanejamento);
        }

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadePlanejamento value)
        {
            // Iterator that yields exactly one parameter; for example, Valor 5 gives
            // planning.idplanning = 5.
            yield return new("planning", "idplanning", value.Valor);
        }
    }
}
