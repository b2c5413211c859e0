/*
 * Adds no fields to ObterPagina and is answered with a PaginaResultado of full ReceitaMissao
 * records, each with nested recipe and mission summaries.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloMissao.ReceitasMissao.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloMissao.ReceitasMissao
{
    public sealed class ObterTodasReceitasMissao : ObterPagina, IRequest<PaginaResultado<ReceitaMissao>>
    {
    }
}
