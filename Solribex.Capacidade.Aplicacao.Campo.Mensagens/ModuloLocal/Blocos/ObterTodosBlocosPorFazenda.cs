/*
 * Paged request for Bloco records that adds IdentidadeFazenda to the input it inherits from
 * ObterPagina.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Blocos.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Blocos
{
    public sealed class ObterTodosBlocosPorFazenda : ObterPagina, IRequest<PaginaResultado<Bloco>>
    {
        /// <summary>
        /// Farm identity used to narrow the blocks; when left unset it is sent as 0.
        /// </summary>
        public int IdentidadeFazenda { get; set; }
    }
}
