/*
 * Adds nothing to ObterPagina and asks MediatR for a PaginaResultado of NomeFazenda identity and
 * name pairs.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Fazendas.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Fazendas
{
    public sealed class ObterTodosNomesFazendas : ObterPagina, IRequest<PaginaResultado<NomeFazenda>>
    {
    }
}
