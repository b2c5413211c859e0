/*
 * Sensor event type name record whose properties keep the lowercase names identidade and nome.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoSensor.Dados
{
    public sealed record NomeTipoEventoSensor(int identidade, string nome);
}
