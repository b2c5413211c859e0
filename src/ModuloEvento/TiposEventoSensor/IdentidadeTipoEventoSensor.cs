#nullable enable
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoSensor.Dados;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.TiposEventoSensor
{
    /// <summary>
    /// Classe auxiliar para representar a identidade única de um tipo de evento de sensor.
    /// </summary>
    internal sealed class IdentidadeTipoEventoSensor
    {
        public IdentidadeTipoEventoSensor(int valor) => Valor = valor;

        public int Valor { get; }
    }
}
