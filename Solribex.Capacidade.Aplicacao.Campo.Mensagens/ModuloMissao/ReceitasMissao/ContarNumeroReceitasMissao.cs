/*
 * Parameterless MediatR request whose handler answers with one long for mission recipes.
 */
using MediatR;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloMissao.ReceitasMissao
{
    public sealed class ContarNumeroReceitasMissao : IRequest<long>
    {
    }
}
