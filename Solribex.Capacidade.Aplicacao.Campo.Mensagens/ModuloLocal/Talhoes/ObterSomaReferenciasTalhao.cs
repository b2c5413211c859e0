/*
 * Asks MediatR for the SomaReferenciasTalhao of the plot in Identidade, whose total is named
 * ReferenciasMissao.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Talhoes.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Talhoes
{
    public sealed class ObterSomaReferenciasTalhao : IRequest<SomaReferenciasTalhao>
    {
        public int Identidade { get; set; }
    }
}
