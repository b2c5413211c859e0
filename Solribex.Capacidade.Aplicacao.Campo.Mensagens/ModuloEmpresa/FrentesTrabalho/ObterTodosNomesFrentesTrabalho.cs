/*
 * Requests a page of NomeFrenteTrabalho entries, identity and name only, using only the fields
 * inherited from ObterPagina.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.FrentesTrabalho.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.FrentesTrabalho
{
    public sealed class ObterTodosNomesFrentesTrabalho : ObterPagina, IRequest<PaginaResultado<NomeFrenteTrabalho>>
    {
    }
}
