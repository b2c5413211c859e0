/*
 * Paged MediatR request for Atividade records that adds one int filter to what ObterPagina
 * supplies.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades
{
    public sealed class ObterTodasAtividadesPorTipoAtividade : ObterPagina, IRequest<PaginaResultado<Atividade>>
    {
        /// <summary>
        /// This is an int, so a sender that never sets it sends 0.
        /// </summary>
        public int IdentidadeTipoAtividade { get; set; }
    }
}
