/*
 * Asks MediatR for the SomaReferenciasMissao of one mission, selected by the same three keys as
 * ObterMissao. The reply echoes all three keys next to its ReferenciasReceitaMissao total.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloMissao.Missoes.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloMissao.Missoes
{
    public sealed class ObterSomaReferenciasMissao : IRequest<SomaReferenciasMissao>
    {
        public int IdentidadeOrdemServico { get; set; }

        public int IdentidadeOperacao { get; set; }

        public int IdentidadeTalhao { get; set; }
    }
}
