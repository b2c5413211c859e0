/*
 * Asks MediatR for one FrenteTrabalhoOrdemServico. The link is chosen by two keys together, a work
 * front identity and a service order identity.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoOrdemServico.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoOrdemServico
{
    public sealed class ObterFrenteTrabalhoOrdemServico : IRequest<FrenteTrabalhoOrdemServico>
    {
        public int IdentidadeFrenteTrabalho { get; set; }
        /// <summary>
        /// Defaults to 0 when unset, as IdentidadeFrenteTrabalho does, so both keys must be
        /// assigned.
        /// </summary>
        public int IdentidadeOrdemServico { get; set; }
    }
}
