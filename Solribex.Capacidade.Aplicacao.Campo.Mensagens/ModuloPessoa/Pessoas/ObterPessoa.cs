/*
 * Asks MediatR for one Pessoa, with company and access level, selected by Identidade.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPessoa.Pessoas.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPessoa.Pessoas
{
    public sealed class ObterPessoa : IRequest<Pessoa>
    {
        public int Identidade { get; set; }
    }
}
