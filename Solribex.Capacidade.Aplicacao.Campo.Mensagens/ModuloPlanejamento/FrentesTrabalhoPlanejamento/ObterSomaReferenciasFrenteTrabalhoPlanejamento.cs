/*
 * Request for the reference totals of one work-front and planning pair, addressed by both
 * identities; the SomaReferenciasFrenteTrabalhoPlanejamento it returns echoes those two identities
 * and carries no counts.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoPlanejamento.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoPlanejamento
{
    public sealed class ObterSomaReferenciasFrenteTrabalhoPlanejamento : IRequest<SomaReferenciasFrenteTrabalhoPlanejamento>
    {
        public int IdentidadeFrenteTrabalho { get; set; }
        public int IdentidadePlanejamento { get; set; }
    }
}
