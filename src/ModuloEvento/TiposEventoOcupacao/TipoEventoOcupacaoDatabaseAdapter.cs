/*
 * Converts occupation event types in both directions. Rows become TipoEventoOcupacao objects, and
 * an identity becomes the single query parameter idocupationeventtype, the same name as the column
 * that is read back.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoOcupacao.Dados;
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloEvento.TiposEventoOcupacao;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.TiposEventoOcupacao
{
    internal sealed class TipoEventoOcupacaoDatabaseAdapter
        : DatabaseToObjectAdapter<TipoEventoOcupacao>, ObjectToDatabaseAdapter<IdentidadeTipoEventoOcupacao>
    {
        public TipoEventoOcupacao FromDataReader(MappedDbDataReader reader)
        {
            return new TipoEventoOcupacao(
                identidade: reader.GetInt32("idocupationeventtype"),
                nome: reader.GetString("name"),
                classificacao: (ClassificacaoTipoEventoOcupacao)reader.GetInt32("classification")
            );
        }

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeTipoEventoOcupacao value)
        {
            // Because of yield, this runs lazily: Valor is read only when the sequence is
            // enumerated, and exactly one parameter is produced.
            yield return new DbParameterDefinition("idocupationeventtype", value.Valor);
        }
    }
}
