/*
 * Builds SomaReferenciasFrotaAtividade from a row's idfleet and idactivity columns, read by bare
 * column name without a table alias and passed in the order the result's constructor takes them.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.FrotasAtividade
{
    using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.FrotasAtividade.Dados;
    using Solribex.Infrastructure.Database.DataTransfer;

    internal sealed class SomaReferenciasFrotaAtividadeDatabaseAdapter
            : DatabaseToObjectAdapter<SomaReferenciasFrotaAtividade>
    {
        public SomaReferenciasFrotaAtividade FromDataReader(MappedDbDataReader reader)
        {
            return new SomaReferenciasFrotaAtividade(
                                                     reader.GetInt32("idfleet"),
                                                     reader.GetInt32("idactivity"));
        }
    }
}
