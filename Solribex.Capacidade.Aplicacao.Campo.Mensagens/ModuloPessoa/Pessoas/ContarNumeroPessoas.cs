/*
 * Parameterless MediatR request whose handler answers with one long for people.
 */
using MediatR;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPessoa.Pessoas
{
    public sealed class ContarNumeroPessoas : IRequest<long>
    {
    }
}
