/*
 * Unfiltered paged listing of devices; ObterPagina supplies the paging inputs and each item is a
 * Dispositivo.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Dispositivos.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Dispositivos
{
    public sealed class ObterTodosDispositivos : ObterPagina, IRequest<PaginaResultado<Dispositivo>>
    {
    }
}
