/*
 * Reply with the controller key, its section key and two long values named after the section and
 * sensor relations.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.Controladores.Dados
{
    public sealed record SomaReferenciasControlador(int Identidade, int IdentidadeSecaoProdutoAplicacao, long SecoesControlador, long SensoresControlador);
}
