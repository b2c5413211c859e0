/*
 * Builds a NomeTipoImplemento from the current row's idimplementtype and name columns, looked up
 * by bare column name with no table alias, unlike the aliased checklist adapter.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplemento.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.TiposImplemento {
    internal sealed class NomeTipoImplementoDatabaseAdapter : DatabaseToObjectAdapter<NomeTipoImplemento> {
        public NomeTipoImplemento FromDataReader(MappedDbDataReader reader) =>
            new NomeTipoImplemento(reader.GetInt32("idimplementtype"),
                reader.GetNotNullString("name"));
    }
}
