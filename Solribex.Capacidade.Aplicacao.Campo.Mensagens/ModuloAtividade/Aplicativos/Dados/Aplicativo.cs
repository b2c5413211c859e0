/*
 * Mutable record compared by value; Identidade starts at 0 and Nome may be null.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Aplicativos.Dados
{
    public sealed record Aplicativo
    {
        public int Identidade { get; set; }

        public string? Nome { get; set; }
    }
}
