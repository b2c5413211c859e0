/*
 * Sensor event with its type reference, an optional name, a UnidadeMedida and an optional float
 * default value.
 */
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosSensor.Dados
{
    public sealed record EventoSensor(int Identidade, TipoEventoSensorEventoSensor TipoEventoSensor, string? Nome, UnidadeMedida UnidadeMedida, float? ValorPadrao);
}
