/*
 * MediatR request keyed by IdentidadeTipoImplemento and IdentidadeAtividade; its handler returns a
 * SomaReferenciasTipoImplementoAtividade.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplementoAtividade.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplementoAtividade
{
    public sealed class ObterSomaReferenciasTipoImplementoAtividade : IRequest<SomaReferenciasTipoImplementoAtividade>
    {
        /// <summary>
        /// Both keys are ints, so a key left unset is sent as 0.
        /// </summary>
        public int IdentidadeTipoImplemento { get; set; }
        public int IdentidadeAtividade { get; set; }
    }
}
