/*
 * MediatR request that carries one int Identidade; its handler replies with a
 * SomaReferenciasAplicativo record.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Aplicativos.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Aplicativos
{
    public sealed class ObterSomaReferenciasAplicativo : IRequest<SomaReferenciasAplicativo>
    {
        public int Identidade { get; set; }
    }
}
