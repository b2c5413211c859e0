/*
 * Paged request for Talhao records that adds IdentidadeBloco to the input it inherits from
 * ObterPagina.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Talhoes.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Talhoes
{
    public sealed class ObterTodosTalhoesPorBloco : ObterPagina, IRequest<PaginaResultado<Talhao>>
    {
        /// <summary>
        /// Block identity used to narrow the plots; when unset it is sent as 0.
        /// </summary>
        public int IdentidadeBloco { get; set; }
    }
}
