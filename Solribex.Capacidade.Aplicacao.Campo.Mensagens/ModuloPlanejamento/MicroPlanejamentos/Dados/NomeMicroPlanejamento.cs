/*
 * Identity and non-null name pair used by the micro-planning name listing.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados
{
    public sealed record NomeMicroPlanejamento(int Identidade, string Nome);
}
