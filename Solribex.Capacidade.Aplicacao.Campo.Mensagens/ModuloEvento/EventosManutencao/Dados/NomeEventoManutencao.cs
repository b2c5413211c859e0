/*
 * Maintenance-event name entry: an identity and a non-nullable name.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosManutencao.Dados
{
    public sealed record NomeEventoManutencao(int Identidade, string Nome);
}
