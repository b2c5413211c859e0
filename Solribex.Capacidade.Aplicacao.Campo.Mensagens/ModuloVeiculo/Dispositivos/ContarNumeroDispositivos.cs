/*
 * Parameterless request whose handler returns the number of devices as a long.
 */
using MediatR;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Dispositivos
{
    public sealed class ContarNumeroDispositivos : IRequest<long>
    {
    }
}
