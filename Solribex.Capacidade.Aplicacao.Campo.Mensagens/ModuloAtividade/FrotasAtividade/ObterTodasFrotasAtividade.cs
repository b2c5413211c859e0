/*
 * Inherits ObterPagina and adds nothing; its MediatR handler returns a PaginaResultado of
 * FrotaAtividade records.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.FrotasAtividade.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.FrotasAtividade
{
    public sealed class ObterTodasFrotasAtividade : ObterPagina, IRequest<PaginaResultado<FrotaAtividade>>
    {
    }
}
