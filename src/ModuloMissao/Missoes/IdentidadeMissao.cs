/*
 * Immutable three-part key for a mission. The mission query handlers build it, and
 * MissaoDatabaseAdapter turns it into query parameters.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloMissao.Missoes
{
    internal sealed class IdentidadeMissao
    {
        /// <summary>
        /// All three parts are int, so swapped arguments compile silently; callers must pass order
        /// service, operation, field.
        /// </summary>
        public IdentidadeMissao(int ordemServico, int operacao, int talhao)
        {
            OrdemServico = ordemServico;
            Operacao = operacao;
            Talhao = talhao;
        }

        public int OrdemServico { get; }

        public int Operacao { get; }

        public int Talhao { get; }
    }
}
