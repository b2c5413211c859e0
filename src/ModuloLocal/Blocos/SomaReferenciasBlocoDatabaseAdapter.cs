/*
 * Turns a row into a SomaReferenciasBloco that pairs the block's idsector with the 64-bit count in
 * count_field. The row must expose both columns by bare name.
 */
#nullable enable
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Blocos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloLocal.Blocos
{
    internal sealed class SomaReferenciasBlocoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasBloco>
    {
        public SomaReferenciasBloco FromDataReader(MappedDbDataReader reader)
            => new SomaReferenciasBloco(reader.GetInt32("idsector"), reader.GetInt64("count_field"));
    }
}
