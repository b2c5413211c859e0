/*
 * Paged request for every work-front and service-order link: paging inputs come from ObterPagina,
 * and the handler returns one PaginaResultado page of FrenteTrabalhoOrdemServico records.
 */
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoOrdemServico.Dados;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.FrentesTrabalhoOrdemServico
{
    public sealed class ObterTodasFrentesTrabalhoOrdemServico : ObterPagina, IRequest<PaginaResultado<FrenteTrabalhoOrdemServico>>
    {
    }
}
