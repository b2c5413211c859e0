/*
 * Access levels numbered in declared order from 0, so a default value reads as Administrador.
 */
namespace Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloPessoa.Pessoas.Dados
{
    public enum NivelAcesso
    {
        Administrador,
        Supervisor,
        Operador
    }
}
