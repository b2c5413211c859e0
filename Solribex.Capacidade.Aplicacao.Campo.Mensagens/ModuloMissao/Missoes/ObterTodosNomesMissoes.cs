/*
 * Adds nothing to ObterPagina and asks for a PaginaResultado of NomeMissao, each carrying the
 * three mission keys and a name.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloMissao.Missoes.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloMissao.Missoes
{
    public sealed class ObterTodosNomesMissoes : ObterPagina, IRequest<PaginaResultado<NomeMissao>>
    {
    }
}
