/*
 * MediatR request keyed by IdentidadeImplemento and IdentidadeOperacao; its handler returns a
 * SomaReferenciasImplementoOperacao.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ImplementosOperacao.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ImplementosOperacao
{
    public sealed class ObterSomaReferenciasImplementoOperacao : IRequest<SomaReferenciasImplementoOperacao>
    {
        /// <summary>
        /// Both keys are ints, so a key left unset is sent as 0.
        /// </summary>
        public int IdentidadeImplemento { get; set; }
        public int IdentidadeOperacao { get; set; }
    }
}
