/*
 * Inherits ObterPagina and adds nothing; its MediatR handler returns a PaginaResultado of
 * ImplementoOperacao records.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ImplementosOperacao.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ImplementosOperacao
{
    public sealed class ObterTodasImplementosOperacao : ObterPagina, IRequest<PaginaResultado<ImplementoOperacao>>
    {
    }
}
