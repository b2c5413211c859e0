/*
 * Maps activity types in both directions. Reads take the id and name qualified by the literal
 * activitytype table name rather than a TableAliasing alias. An IdentidadeTipoAtividade key is
 * turned into a single activitytype.idactivitytype parameter.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposAtividade.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Dados = Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposAtividade.Dados;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.TiposAtividade
{
    internal sealed class TipoAtividadeDatabaseAdapter : DatabaseToObjectAdapter<Dados.TipoAtividade>,
                                                         ObjectToDatabaseAdapter<IdentidadeTipoAtividade>
    {
        public Dados.TipoAtividade FromDataReader(MappedDbDataReader reader) =>
            new Dados.TipoAtividade(
                reader.GetInt32("activitytype", "idactivitytype"),
                reader.GetString("activitytype", "name"));

        /// <summary>
        /// Lazily yields exactly one parameter; for example, a key with Valor 5 produces
        /// idactivitytype = 5 once the sequence is enumerated.
        /// </summary>
        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeTipoAtividade value)
        {
            yield return new DbParameterDefinition("activitytype", "idactivitytype", value.Valor);
        }
    }
}
