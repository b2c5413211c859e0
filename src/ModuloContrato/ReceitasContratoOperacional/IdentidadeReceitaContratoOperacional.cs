/*
 * Holds the three integer keys of a recipe–operational-contract link: recipe, service order and
 * operation. The values cannot change after construction.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ReceitasContratoOperacional
{

    internal sealed class IdentidadeReceitaContratoOperacional
    {
        public IdentidadeReceitaContratoOperacional(int receita, int ordemServico, int operacao)
        {
            Receita = receita;
            OrdemServico = ordemServico;
            Operacao = operacao;
        }

        public int Receita { get; }
        public int OrdemServico { get; }
        public int Operacao { get; }

    }
}
