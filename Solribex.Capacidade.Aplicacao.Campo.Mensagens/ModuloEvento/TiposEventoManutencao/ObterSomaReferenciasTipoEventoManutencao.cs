/*
 * Asks MediatR for a SomaReferenciasTipoEventoManutencao for the maintenance event type in
 * Identidade; the reply calls that key idTipoEventoManutencao.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoManutencao.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoManutencao
{
    public sealed class ObterSomaReferenciasTipoEventoManutencao : IRequest<SomaReferenciasTipoEventoManutencao>
    {
        public int Identidade { get; set; }
    }
}
