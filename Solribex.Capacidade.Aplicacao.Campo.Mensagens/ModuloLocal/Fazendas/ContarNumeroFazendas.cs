/*
 * Parameterless MediatR request whose handler answers with one long for farms.
 */
using MediatR;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Fazendas
{
    public sealed class ContarNumeroFazendas : IRequest<long>
    {
    }
}
