/*
 * Requests a page of Empresa records, using only the fields inherited from ObterPagina.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Empresas.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Empresas
{
    public sealed class ObterTodasEmpresas : ObterPagina, IRequest<PaginaResultado<Empresa>>
    {
    }
}
