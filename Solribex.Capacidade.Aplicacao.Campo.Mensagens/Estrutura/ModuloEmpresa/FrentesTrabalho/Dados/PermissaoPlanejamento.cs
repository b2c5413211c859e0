/*
 * Two-state planning permission; Negada is 0, so a default value reads as Negada.
 */
namespace Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloEmpresa.FrentesTrabalho.Dados
{
    public enum PermissaoPlanejamento
    {
        Negada,
        Permitida
    }
}
