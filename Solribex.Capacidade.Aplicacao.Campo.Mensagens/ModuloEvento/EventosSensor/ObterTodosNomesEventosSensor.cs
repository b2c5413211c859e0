/*
 * Adds nothing to ObterPagina and asks MediatR for a PaginaResultado of NomeEventoSensor, the name
 * form of sensor events.
 */
using MediatR;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosSensor.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.EventosSensor
{
    public sealed class ObterTodosNomesEventosSensor : ObterPagina, IRequest<PaginaResultado<NomeEventoSensor>>
    {
    }
}
