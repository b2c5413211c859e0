/*
 * MediatR request that carries one int Identidade; its handler returns a
 * SomaReferenciasTipoImplemento holding two long totals.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplemento.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplemento
{
    public sealed class ObterSomaReferenciasTipoImplemento : IRequest<SomaReferenciasTipoImplemento>
    {
        public int Identidade { get; set; }
    }
}
