/*
 * Requests a page of full SensorSecaoProdutoAplicacao records, with every query field inherited
 * from ObterPagina. The names-only sibling returns NomeSensorSecaoProdutoAplicacao instead.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao
{
    public sealed class ObterTodosSensoresSecaoProdutoAplicacao : ObterPagina, IRequest<PaginaResultado<SensorSecaoProdutoAplicacao>>
    {
    }
}
