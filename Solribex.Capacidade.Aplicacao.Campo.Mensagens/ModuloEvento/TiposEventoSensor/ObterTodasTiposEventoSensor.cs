/*
 * Adds no fields to ObterPagina, so its base carries all input, and is answered with a
 * PaginaResultado of TipoEventoSensor.
 */
using MediatR;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoSensor.Dados;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoSensor
{
    public sealed class ObterTodasTiposEventoSensor : ObterPagina, IRequest<PaginaResultado<TipoEventoSensor>>
    {
    }
}
