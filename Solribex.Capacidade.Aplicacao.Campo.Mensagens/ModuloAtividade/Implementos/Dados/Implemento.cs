/*
 * Immutable record in which Nome is non-nullable, while Largura and TempoTolerancia are nullable
 * floats.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Implementos.Dados
{
    public sealed record Implemento(int Identidade, TipoImplementoImplemento TipoImplemento, string Nome, EmpresaImplemento Empresa, float? Largura, float? TempoTolerancia);
}
