/*
 * Reads a reference-sum result from a row, taking idimplementtype and idactivity by bare column
 * name with no table qualifier, unlike the table-qualified reads in the other adapters here.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplementoAtividade.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.TiposImplementoAtividade
{
    internal sealed class SomaReferenciasTipoImplementoAtividadeDatabaseAdapter
        : DatabaseToObjectAdapter<SomaReferenciasTipoImplementoAtividade>
    {
        public SomaReferenciasTipoImplementoAtividade FromDataReader(MappedDbDataReader reader)
        {
            return new SomaReferenciasTipoImplementoAtividade(
                identidadeTipoImplemento: reader.GetInt32("idimplementtype"),
                identidadeAtividade: reader.GetInt32("idactivity")
                );
        }
    }
}
