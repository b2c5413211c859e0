/*
 * Occupancy event type name record whose properties keep the lowercase names identidade and nome.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoOcupacao.Dados
{
    public sealed record NomeTipoEventoOcupacao(int identidade, string nome);
}
