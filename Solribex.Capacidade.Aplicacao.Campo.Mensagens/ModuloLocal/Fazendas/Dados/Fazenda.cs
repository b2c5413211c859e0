/*
 * Farm record nesting its company; equality compares the Contorno byte array by reference.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Fazendas.Dados
{
    public sealed record Fazenda(int Identidade, string? Nome, EmpresaFazenda Empresa, float? Area, byte[]? Contorno);
}
