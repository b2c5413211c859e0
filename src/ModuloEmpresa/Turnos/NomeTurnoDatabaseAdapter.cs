/*
 * Builds a NomeTurno from one result row. It reads the idworkshift and name columns without a
 * table prefix.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEmpresa.Turnos
{
    using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Turnos.Dados;
    using Solribex.Infrastructure.Database.DataTransfer;

    internal sealed class NomeTurnoDatabaseAdapter : DatabaseToObjectAdapter<NomeTurno>
    {
        public NomeTurno FromDataReader(MappedDbDataReader reader)
        {
            // GetNotNullString is used for name, whereas the joined adapters read names with
            // GetString.
            return new NomeTurno(
                reader.GetInt32("idworkshift"),
                reader.GetNotNullString("name"));
        }
    }
}
