namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.TiposEventoSensor
{
    internal sealed class IdentidadeTipoEventoSensor
    {
        public IdentidadeTipoEventoSensor(int valor) => Valor = valor;

        public int Valor { get; }
    }
}
