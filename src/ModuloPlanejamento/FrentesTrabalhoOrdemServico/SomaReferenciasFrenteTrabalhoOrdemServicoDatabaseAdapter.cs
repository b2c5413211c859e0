/*
 * Maps a row into a SomaReferenciasFrenteTrabalhoOrdemServico from the idworkfront and
 * idorderservice columns. Both are read by plain column name, with no table alias, as 32-bit
 * integers.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoOrdemServico.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.FrentesTrabalhoOrdemServico
{
    internal sealed class SomaReferenciasFrenteTrabalhoOrdemServicoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasFrenteTrabalhoOrdemServico>
    {
        public SomaReferenciasFrenteTrabalhoOrdemServico FromDataReader(MappedDbDataReader reader)
            => new SomaReferenciasFrenteTrabalhoOrdemServico(
                reader.GetInt32("idworkfront"),
                reader.GetInt32("idorderservice"));
    }
}
