/*
 * Identity and non-null name pair used by the service-order name listing.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.OrdensServico.Dados
{
    public sealed record NomeOrdemServico(int Identidade, string Nome);
}
