/*
 * Enum with no members, so no value, not even the default 0, has a name.
 */
namespace Solribex.Capacidade.Aplicacao.Estrutura.Mensagens
{
    public enum UnidadeMedida
    {
    }
}
