/*
 * MediatR request that carries one int Identidade; its handler returns a
 * SomaReferenciasTipoAtividade holding two long totals.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposAtividade.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposAtividade
{
    public sealed class ObterSomaReferenciasTipoAtividade : IRequest<SomaReferenciasTipoAtividade>
    {
        public int Identidade { get; set; }
    }
}
