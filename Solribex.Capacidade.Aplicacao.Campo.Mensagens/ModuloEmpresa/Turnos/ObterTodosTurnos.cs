/*
 * Requests a page of full Turno records, each with its EmpresaTurno, using only inherited fields.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Turnos.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Turnos
{
    public sealed class ObterTodosTurnos : ObterPagina, IRequest<PaginaResultado<Turno>>
    {
    }
}
