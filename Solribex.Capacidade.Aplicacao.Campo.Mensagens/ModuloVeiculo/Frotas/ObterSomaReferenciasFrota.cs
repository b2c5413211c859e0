/*
 * Request for a fleet's reference totals by Identidade, answered with a SomaReferenciasFrota that
 * holds two long counts.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Frotas.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Frotas
{
    public sealed class ObterSomaReferenciasFrota : IRequest<SomaReferenciasFrota>
    {
        public int Identidade { get; set; }
    }
}
