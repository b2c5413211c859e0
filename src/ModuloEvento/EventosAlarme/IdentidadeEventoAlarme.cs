/*
 * Holds an alarm event's integer identity as a typed key, which EventoAlarmeDatabaseAdapter turns
 * into the idalarmevent parameter.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.EventosAlarme
{
    internal sealed class IdentidadeEventoAlarme
    {
        public IdentidadeEventoAlarme(int valor)
        {
            Valor = valor;
        }

        public int Valor { get; }
    }
}
