/*
 * Inherits ObterPagina without adding members; its MediatR handler returns a PaginaResultado of
 * Implemento records.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Implementos.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Implementos
{
    public sealed class ObterTodosImplementos : ObterPagina, IRequest<PaginaResultado<Implemento>>
    {
    }
}
