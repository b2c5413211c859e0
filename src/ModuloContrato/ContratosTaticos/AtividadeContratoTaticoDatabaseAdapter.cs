using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Empresas.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEmpresa.Empresas;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Atividades;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ContratosTaticos
{
    internal sealed class AtividadeContratoTaticoDatabaseAdapter : DatabaseToObjectAdapter<Aplicacao.Campo.Mensagens.ModuloContrato.ContratosTaticos.Dados.AtividadeContratoTatico>
    {
        private static readonly string TableAlias = TableAliasing.GetTableAlias("activity",
                                                                                "tacticalcontract");

        private readonly TipoAtividadeAtividadeDatabaseAdapter tipoAtividadeAdapter;

        public AtividadeContratoTaticoDatabaseAdapter(TipoAtividadeAtividadeDatabaseAdapter tipoAtividadeAdapter)
        {
            this.tipoAtividadeAdapter = tipoAtividadeAdapter;
        }

        public Aplicacao.Campo.Mensagens.ModuloContrato.ContratosTaticos.Dados.AtividadeContratoTatico FromDataReader(MappedDbDataReader reader)
        {
            return new Aplicacao.Campo.Mensagens.ModuloContrato.ContratosTaticos.Dados.AtividadeContratoTatico(
                tipoAtividadeAdapter.FromDataReader(reader),
                reader.GetInt32(TableAlias, 
                                "idactivity"),
                    reader.GetString(TableAlias, "name")
                );
        }
    }
}
