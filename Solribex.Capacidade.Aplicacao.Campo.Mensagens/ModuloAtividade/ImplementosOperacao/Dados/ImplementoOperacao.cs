/*
 * Immutable record that joins an implement and an operation with eight nullable floats and a
 * nullable string description.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ImplementosOperacao.Dados
{
    /// <summary>
    /// Positional properties take the parameter names as written, so callers read lower-case
    /// members such as minimumrpmwork.
    /// </summary>
    public sealed record ImplementoOperacao(ImplementoImplementoOperacao Implemento, OperacaoImplementoOperacao Operacao,
        float? minimumrpmtransfer, float? maximumrpmtransfer, float? minimumspeedtransfer, float? maximumspeedtransfer,
        float? minimumrpmwork, float? maximumrpmwork, float? minimumspeedwork, float? maximumspeedwork,
        string? descricaorecomendacaoimplemento);
}
