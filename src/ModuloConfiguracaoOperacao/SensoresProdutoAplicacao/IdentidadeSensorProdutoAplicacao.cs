/*
 * Holds the two-part key of a product application sensor, the product application id and the
 * sensor event id, both fixed at construction.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao
{
    internal sealed class IdentidadeSensorProdutoAplicacao
    {
        public IdentidadeSensorProdutoAplicacao(int produtoAplicacao, int eventoSensor)
        {
            this.ProdutoAplicacao = produtoAplicacao;
            this.EventoSensor = eventoSensor;
        }

        public int ProdutoAplicacao { get; }
        public int EventoSensor { get; }
    }
}
