/*
 * Fetches one recipe entry by its three-part key of recipe, service-order and operation
 * identities. Any key left unset stays 0 and is sent with that value.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ReceitasContratoOperacional
{
    public sealed class ObterReceitaContratoOperacional : IRequest<ReceitaContratoOperacional>
    {
        public int IdentidadeReceita { get; set; }
        public int IdentidadeOrdemServico { get; set; }
        public int IdentidadeOperacao { get; set; }
    }
}
