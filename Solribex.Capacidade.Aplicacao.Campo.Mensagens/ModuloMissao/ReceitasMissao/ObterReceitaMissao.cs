/*
 * Asks MediatR for one ReceitaMissao. A mission recipe is identified by four integer keys: the
 * recipe identity plus the three keys of its mission.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloMissao.ReceitasMissao.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloMissao.ReceitasMissao
{
    public sealed class ObterReceitaMissao : IRequest<ReceitaMissao>
    {
        /// <summary>
        /// Every one of the four keys defaults to 0 when unset, so each must be assigned to reach
        /// the intended record.
        /// </summary>
        public int IdentidadeReceita { get; set; }

        public int IdentidadeOrdemServico { get; set; }

        public int IdentidadeOperacao { get; set; }

        public int IdentidadeTalhao { get; set; }
    }
}
