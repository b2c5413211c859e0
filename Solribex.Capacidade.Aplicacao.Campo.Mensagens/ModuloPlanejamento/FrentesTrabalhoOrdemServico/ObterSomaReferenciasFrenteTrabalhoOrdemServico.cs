/*
 * Request sent through MediatR for the reference totals of one work-front and service-order pair,
 * keyed by both identities; its handler answers with SomaReferenciasFrenteTrabalhoOrdemServico.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoOrdemServico.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoOrdemServico
{
    public sealed class ObterSomaReferenciasFrenteTrabalhoOrdemServico : IRequest<SomaReferenciasFrenteTrabalhoOrdemServico>
    {
        public int IdentidadeFrenteTrabalho { get; set; }
        public int IdentidadeOrdemServico { get; set; }
    }
}
