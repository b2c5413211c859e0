/*
 * Enum with no members, so every value, including the default 0, has no name.
 */
namespace Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloEvento.TiposEventoOcupacao
{
    public enum ClassificacaoTipoEventoOcupacao
    {
    }
}
