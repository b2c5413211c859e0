/*
 * Request for one device by Identidade, answered with a Dispositivo and its company.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Dispositivos.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Dispositivos
{
    public sealed class ObterDispositivo : IRequest<Dispositivo>
    {
        public int Identidade { get; set; }
    }
}
