/*
 * Request for one driver entry; Motorista has no identity of its own, so the entry is addressed by
 * person identity plus vehicle identity.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.Motoristas.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.Motoristas
{
    public sealed class ObterMotorista : IRequest<Motorista>
    {
        public int IdentidadePessoa { get; set; }
        public int IdentidadeVeiculo { get; set; }
    }
}
