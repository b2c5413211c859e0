/*
 * Immutable record whose lower-case parameters give properties identidade, name and
 * tipoChecklistImplemento; the last may be null.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplemento.Dados
{
    public sealed record TipoImplemento(int identidade, string name, ChecklistImplementoTipoImplemento? tipoChecklistImplemento);
}
