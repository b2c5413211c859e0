/*
 * Request that inherits ObterPagina, adds no members, and through MediatR asks for a
 * PaginaResultado of Aplicativo records.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Aplicativos.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Aplicativos
{
    public sealed class ObterTodosAplicativos : ObterPagina, IRequest<PaginaResultado<Aplicativo>>
    {
    }
}
