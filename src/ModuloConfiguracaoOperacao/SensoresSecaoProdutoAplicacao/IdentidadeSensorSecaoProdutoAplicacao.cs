/*
 * Immutable two-part key of a sensor section record: a section id paired with a sensor-event id,
 * both set once by the constructor.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao
{
    internal sealed class IdentidadeSensorSecaoProdutoAplicacao
    {
        public IdentidadeSensorSecaoProdutoAplicacao(int secaoProdutoAplicacao, int eventoSensor)
        {
            SecaoProdutoAplicacao = secaoProdutoAplicacao;
            EventoSensor = eventoSensor;
        }

        public int SecaoProdutoAplicacao { get; }

        public int EventoSensor { get; }
    }
}
