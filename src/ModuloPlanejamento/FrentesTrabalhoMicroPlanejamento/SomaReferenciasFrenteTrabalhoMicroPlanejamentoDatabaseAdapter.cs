/*
 * Builds the id pair for a workfront-microplanning link from the idworkfront and idmicroplanning
 * columns, read by bare name without a table alias. These are the same two columns the composite
 * adapter writes as parameters.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento
{
    internal sealed class SomaReferenciasFrenteTrabalhoMicroPlanejamentoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasFrenteTrabalhoMicroPlanejamento>
    {
        public SomaReferenciasFrenteTrabalhoMicroPlanejamento FromDataReader(MappedDbDataReader reader)
        {
            return new SomaReferenciasFrenteTrabalhoMicroPlanejamento(
                frenteTrabalho: reader.GetInt32("idworkfront"),
                microPlanejamento: reader.GetInt32("idmicroplanning"));
        }
    }
}
