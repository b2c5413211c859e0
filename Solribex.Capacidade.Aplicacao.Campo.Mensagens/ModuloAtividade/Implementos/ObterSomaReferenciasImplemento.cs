/*
 * MediatR request that carries one int Identidade; its handler returns a SomaReferenciasImplemento
 * record.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Implementos.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Implementos
{
    public sealed class ObterSomaReferenciasImplemento : IRequest<SomaReferenciasImplemento>
    {
        public int Identidade { get; set; }
    }
}
