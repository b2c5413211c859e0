/*
 * Maps one result row to a SomaReferenciasTurno. Only the unprefixed idworkshift column is read,
 * and no other column reaches the object.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEmpresa.Turnos
{
    using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Turnos.Dados;
    using Solribex.Infrastructure.Database.DataTransfer;

    internal sealed class SomaReferenciasTurnoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasTurno>
    {
        public SomaReferenciasTurno FromDataReader(MappedDbDataReader reader)
        {
            return new SomaReferenciasTurno(reader.GetInt32("idworkshift"));
        }
    }
}
