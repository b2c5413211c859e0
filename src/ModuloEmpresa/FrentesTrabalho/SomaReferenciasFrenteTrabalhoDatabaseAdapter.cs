/*
 * Maps one result row into SomaReferenciasFrenteTrabalho, made of the front's idworkfront and five
 * 64-bit reference counts.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.FrentesTrabalho.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEmpresa.FrentesTrabalho
{
    internal sealed class SomaReferenciasFrenteTrabalhoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasFrenteTrabalho>
    {
        /// <summary>
        /// Arguments are positional, so their order must match the constructor: id, then the
        /// device, vehicle, microplanning, order service and planning counts.
        /// </summary>
        public SomaReferenciasFrenteTrabalho FromDataReader(MappedDbDataReader reader) => new SomaReferenciasFrenteTrabalho(
            reader.GetInt32("idworkfront"),
                    reader.GetInt64("count_device"),
                    reader.GetInt64("count_vehicle"),
                    reader.GetInt64("count_workfront_microplanning"),
                    reader.GetInt64("count_workfront_orderservice"),
                    reader.GetInt64("count_workfront_planning")
                    );
    }
}
