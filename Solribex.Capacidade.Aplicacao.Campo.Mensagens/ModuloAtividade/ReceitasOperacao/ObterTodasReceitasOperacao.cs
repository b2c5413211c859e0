/*
 * Inherits ObterPagina and adds nothing; its MediatR handler returns a PaginaResultado of
 * ReceitaOperacao records.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ReceitasOperacao.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.ReceitasOperacao
{
    public sealed class ObterTodasReceitasOperacao : ObterPagina, IRequest<PaginaResultado<ReceitaOperacao>>
    {
    }
}
