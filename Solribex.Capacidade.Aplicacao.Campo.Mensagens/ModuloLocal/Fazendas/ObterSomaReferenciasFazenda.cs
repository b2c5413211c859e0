/*
 * Asks MediatR for the SomaReferenciasFazenda of the farm in Identidade; the reply's total is
 * named ReferenciasBloco.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Fazendas.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Fazendas
{
    public sealed class ObterSomaReferenciasFazenda : IRequest<SomaReferenciasFazenda>
    {
        public int Identidade { get; set; }
    }
}
