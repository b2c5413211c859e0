/*
 * Immutable record that joins a TipoImplementoTipoImplementoAtividade and an
 * AtividadeTipoImplementoAtividade with eight nullable floats and a nullable string description.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplementoAtividade.Dados
{
    /// <summary>
    /// Uses the same eight float names as ImplementoOperacao; lower-case parameters make lower-case
    /// properties.
    /// </summary>
    public sealed record TipoImplementoAtividade(TipoImplementoTipoImplementoAtividade tipoImplemento, AtividadeTipoImplementoAtividade atividade,
        float? minimumrpmtransfer, float? maximumrpmtransfer, float? minimumspeedtransfer, float? maximumspeedtransfer,
        float? minimumrpmwork, float? maximumrpmwork, float? minimumspeedwork, float? maximumspeedwork,
        string? descricaorecomendacaotipoimplemento);
}
