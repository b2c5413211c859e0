/*
 * Vehicle checklist attached to a fleet: an identity and a name.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Frotas.Dados
{
    public sealed record ChecklistVeiculoFrota(int Identidade, string Nome);
}
