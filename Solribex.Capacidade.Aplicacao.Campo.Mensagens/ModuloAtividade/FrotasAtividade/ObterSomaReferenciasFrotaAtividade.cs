/*
 * MediatR request keyed by two ints, IdentidadeFrota and IdentidadeAtividade; its handler returns
 * a SomaReferenciasFrotaAtividade.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.FrotasAtividade.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.FrotasAtividade
{
    public sealed class ObterSomaReferenciasFrotaAtividade : IRequest<SomaReferenciasFrotaAtividade>
    {
        /// <summary>
        /// Both keys are ints, so a key left unset is sent as 0.
        /// </summary>
        public int IdentidadeFrota { get; set; }
        public int IdentidadeAtividade { get; set; }
    }
}
