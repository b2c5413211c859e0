/*
 * Maps one result row to a SomaReferenciasTipoEventoOcupacao that holds the type's identity as an
 * int and the count_ocupationevent total as a long.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoOcupacao.Dados;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.TiposEventoOcupacao
{
    internal sealed class SomaReferenciasTipoEventoOcupacaoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasTipoEventoOcupacao>
    {
        public SomaReferenciasTipoEventoOcupacao FromDataReader(MappedDbDataReader reader)
        {
            return new SomaReferenciasTipoEventoOcupacao(
                reader.GetInt32("idocupationeventtype"),
                reader.GetInt64("count_ocupationevent")
            );
        }
    }
}
