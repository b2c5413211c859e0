/*
 * Requests a page of NomeContratoOperacional entries, each a key pair plus a name, using only the
 * fields inherited from ObterPagina.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosOperacionais.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosOperacionais
{
    public sealed class ObterTodosNomesContratosOperacionais : ObterPagina, IRequest<PaginaResultado<NomeContratoOperacional>>
    {
    }
}
