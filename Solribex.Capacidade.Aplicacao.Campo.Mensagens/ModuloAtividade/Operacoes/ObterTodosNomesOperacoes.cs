/*
 * Inherits ObterPagina without new members; its MediatR handler returns a PaginaResultado of
 * NomeOperacao pairs.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Operacoes.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Operacoes
{
    public sealed class ObterTodosNomesOperacoes : ObterPagina, IRequest<PaginaResultado<NomeOperacao>>
    {
    }
}
