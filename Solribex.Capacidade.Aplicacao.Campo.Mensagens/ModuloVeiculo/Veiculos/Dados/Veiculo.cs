/*
 * Vehicle with a required company and fleet and an optional work front. It also carries nullable
 * float settings for power, width, the two telemetry intervals and stop detection.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Veiculos.Dados
{
    public sealed record Veiculo(int Identidade, string Nome, EmpresaVeiculo Empresa, FrotaVeiculo Frota,
        FrenteTrabalhoVeiculo? FrenteTrabalho, float? Potencia, float? Largura, float? IntervaloEnvioTelemetria,
        float? IntervaloRegistroTelemetria, float? TempoEntrarParada, float? TempoSairParada,
        float? VelocidadeMinimaEntrarParada);
}
