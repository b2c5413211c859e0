/*
 * Inherits ObterPagina and adds nothing; its MediatR handler returns a PaginaResultado of
 * TipoImplementoAtividade records.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplementoAtividade.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposImplementoAtividade
{
    public sealed class ObterTodasTiposImplementoAtividade : ObterPagina, IRequest<PaginaResultado<TipoImplementoAtividade>>
    {
    }
}
