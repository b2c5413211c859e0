/*
 * MediatR request keyed by IdentidadeReceita and IdentidadeOperacao; its handler returns a
 * SomaReferenciasReceitaOperacao.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ReceitasOperacao.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ReceitasOperacao
{
    public sealed class ObterSomaReferenciasReceitaOperacao : IRequest<SomaReferenciasReceitaOperacao>
    {
        /// <summary>
        /// Both keys are ints, so a key left unset is sent as 0.
        /// </summary>
        public int IdentidadeReceita { get; set; }
        public int IdentidadeOperacao { get; set; }
    }
}
