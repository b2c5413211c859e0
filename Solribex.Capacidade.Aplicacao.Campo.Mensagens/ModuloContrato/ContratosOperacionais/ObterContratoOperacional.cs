/*
 * Fetches one operational contract by service-order and operation identities. Unlike the strategic
 * variant, it declares a non-nullable result.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosOperacionais.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosOperacionais
{
    public sealed class ObterContratoOperacional : IRequest<ContratoOperacional>
    {
        public int IdentidadeOrdemServico { get; set; }
        public int IdentidadeOperacao { get; set; }
    }
}
