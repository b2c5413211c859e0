/*
 * Turns a data-reader row into a NomeTipoEventoOcupacao using only the identity and name columns.
 * These are the same idocupationeventtype and name columns that TipoEventoOcupacaoDatabaseAdapter
 * reads, without classification.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoOcupacao.Dados;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.TiposEventoOcupacao
{
    internal sealed class NomeTipoEventoOcupacaoDatabaseAdapter : DatabaseToObjectAdapter<NomeTipoEventoOcupacao>
    {
        public NomeTipoEventoOcupacao FromDataReader(MappedDbDataReader reader)
        {
            return new NomeTipoEventoOcupacao(
                identidade: reader.GetInt32("idocupationeventtype"),
                nome: reader.GetNotNullString("name")
            );
        }
    }
}
