/*
 * Maintenance event type name record with the lowercase properties idTipoEventoManutencao and
 * nome.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoManutencao.Dados
{
    public sealed record NomeTipoEventoManutencao(int idTipoEventoManutencao, string nome);
}
