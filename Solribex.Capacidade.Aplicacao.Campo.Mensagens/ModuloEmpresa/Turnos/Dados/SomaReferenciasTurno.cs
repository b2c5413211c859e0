/*
 * Shift reference summary that carries only the identity and no counts.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Turnos.Dados
{
    public sealed record SomaReferenciasTurno(int Identidade);
}
