/*
 * Requests a page of NomeTurno entries, using only the fields inherited from ObterPagina.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Turnos.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Turnos
{
    public sealed class ObterTodosNomesTurnos : ObterPagina, IRequest<PaginaResultado<NomeTurno>>
    {
    }
}
