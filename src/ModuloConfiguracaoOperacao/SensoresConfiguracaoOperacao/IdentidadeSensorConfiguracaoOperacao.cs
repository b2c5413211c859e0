/*
 * Composite key of an operation-configuration sensor, made of an operation configuration id and a
 * sensor event id. Both are stored unchanged and read-only.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao
{
    internal sealed class IdentidadeSensorConfiguracaoOperacao
    {
        public IdentidadeSensorConfiguracaoOperacao(int configuracaoOperacao, int eventoSensor)
        {
            ConfiguracaoOperacao = configuracaoOperacao;
            EventoSensor = eventoSensor;
        }

        public int ConfiguracaoOperacao { get; }

        public int EventoSensor { get; }
    }
}
