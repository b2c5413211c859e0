/*
 * Inherits ObterPagina and adds nothing; its MediatR handler returns a PaginaResultado of
 * TipoAtividade records.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposAtividade.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposAtividade
{
    public sealed class ObterTodosTiposAtividade : ObterPagina, IRequest<PaginaResultado<TipoAtividade>>
    {
    }
}
