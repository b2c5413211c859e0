/*
 * Asks MediatR for the SomaReferenciasFrenteTrabalhoMicroPlanejamento of one work front and
 * micro-planning pair. The request names the keys IdentidadeFrenteTrabalho and
 * IdentidadeMicroPlanejamento, while the reply holds them as frenteTrabalho and microPlanejamento.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento
{
    public sealed class ObterSomaReferenciasFrenteTrabalhoMicroPlanejamento : IRequest<SomaReferenciasFrenteTrabalhoMicroPlanejamento>
    {
        public int IdentidadeFrenteTrabalho { get; set; }
        public int IdentidadeMicroPlanejamento { get; set; }
    }
}
