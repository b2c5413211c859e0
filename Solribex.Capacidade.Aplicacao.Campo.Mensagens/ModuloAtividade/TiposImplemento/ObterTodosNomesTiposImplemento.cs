/*
 * Inherits ObterPagina without adding members; its MediatR handler returns a PaginaResultado of
 * NomeTipoImplemento pairs.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplemento.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplemento
{
    public sealed class ObterTodosNomesTiposImplemento : ObterPagina, IRequest<PaginaResultado<NomeTipoImplemento>>
    {
    }
}
