/*
 * Paged request for work front and micro-planning links that adds no fields, so all input comes
 * from ObterPagina. It is answered with a PaginaResultado of FrenteTrabalhoMicroPlanejamento
 * records.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento
{
    public sealed class ObterTodasFrentesTrabalhoMicroPlanejamento : ObterPagina, IRequest<PaginaResultado<FrenteTrabalhoMicroPlanejamento>>
    {
    }
}
