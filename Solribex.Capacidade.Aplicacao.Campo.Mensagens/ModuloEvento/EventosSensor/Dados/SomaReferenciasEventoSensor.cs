/*
 * Sensor-event summary keyed by IdentidadeTipoEventoSensor and Identidade, with four long sums of
 * sensor references: SecaoProdutoAplicacao, ProdutoAplicacao, Controlador and
 * ConfiguracaoOperacao.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosSensor.Dados
{
    public sealed record SomaReferenciasEventoSensor(int IdentidadeTipoEventoSensor, int Identidade, long SomaReferenciasSensoresSecaoProdutoAplicacao, long SomaReferenciasSensoresProdutoAplicacao, long SomaReferenciasSensoresControlador, long SomaReferenciasSensoresConfiguracaoOperacao);
}
