/*
 * Paged MediatR request with no members of its own; it inherits ObterPagina and yields a
 * PaginaResultado of full SensorProdutoAplicacao records.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao
{
    public sealed class ObterTodosSensoresProdutoAplicacao : ObterPagina, IRequest<PaginaResultado<SensorProdutoAplicacao>>
    {
    }
}
