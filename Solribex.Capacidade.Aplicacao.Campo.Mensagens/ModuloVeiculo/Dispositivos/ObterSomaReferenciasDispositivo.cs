/*
 * Request for a device's reference totals by Identidade; the SomaReferenciasDispositivo reply
 * carries only that identity.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Dispositivos.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Dispositivos
{
    public sealed class ObterSomaReferenciasDispositivo : IRequest<SomaReferenciasDispositivo>
    {
        public int Identidade { get; set; }
    }
}
