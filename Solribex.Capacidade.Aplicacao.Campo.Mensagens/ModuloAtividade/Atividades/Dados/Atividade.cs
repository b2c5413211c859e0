/*
 * Mutable record that joins an activity's identity and nullable name with its type and its
 * Aplicativo.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades.Dados
{
    public sealed record Atividade
    {
        /// <summary>
        /// The null! initializers on this property and on Aplicativo only silence nullable
        /// warnings; until they are assigned, both hold null.
        /// </summary>
        public TipoAtividadeAtividade TipoAtividade { get; set; } = null!;

        public int Identidade { get; set; }

        public string? Nome { get; set; }

        public AplicativoAtividade Aplicativo { get; set; } = null!;
    }
}
