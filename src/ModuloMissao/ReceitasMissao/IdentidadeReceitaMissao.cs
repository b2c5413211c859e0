/*
 * Immutable four-integer key for one recipe-mission record. ConsultaObterReceitaMissao builds it
 * from a request, and ReceitaMissaoDatabaseAdapter turns its properties into query parameters.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloMissao.ReceitasMissao
{
    internal sealed class IdentidadeReceitaMissao
    {
        public IdentidadeReceitaMissao(int receita, int ordemServico, int operacao, int talhao)
        {
            this.Receita = receita;
            this.OrdemServico = ordemServico;
            this.Operacao = operacao;
            this.Talhao = talhao;
        }

        public int Receita { get; }

        public int OrdemServico { get; }

        public int Operacao { get; }

        public int Talhao { get; }
    }
}
