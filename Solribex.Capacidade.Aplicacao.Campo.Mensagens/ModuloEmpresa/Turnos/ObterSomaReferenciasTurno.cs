/*
 * Requests a shift's reference summary by Identidade; the reply holds that identity and nothing
 * else.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Turnos.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Turnos
{
    public sealed class ObterSomaReferenciasTurno : IRequest<SomaReferenciasTurno>
    {
        public int Identidade { get; set; }
    }
}
