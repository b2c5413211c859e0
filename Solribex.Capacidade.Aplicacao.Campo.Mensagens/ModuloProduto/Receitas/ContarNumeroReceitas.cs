/*
 * Parameterless request whose handler returns the number of recipes as a long.
 */
using MediatR;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.Receitas
{
    public sealed class ContarNumeroReceitas : IRequest<long>
    {
    }
}
