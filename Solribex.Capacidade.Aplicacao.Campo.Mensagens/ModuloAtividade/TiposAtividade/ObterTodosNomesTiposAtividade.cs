/*
 * Inherits ObterPagina without adding members; its MediatR handler returns a PaginaResultado of
 * NomeTipoAtividade pairs.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposAtividade.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposAtividade
{
    public sealed class ObterTodosNomesTiposAtividade : ObterPagina, IRequest<PaginaResultado<NomeTipoAtividade>>
    {
    }
}
