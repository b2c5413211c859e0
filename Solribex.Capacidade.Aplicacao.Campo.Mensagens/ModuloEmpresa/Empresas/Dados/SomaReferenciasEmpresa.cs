/*
 * Company identity plus six long reference counts, one each for Dispositivo, Fazenda, Implemento,
 * Pessoa, Veiculo and Turno.
 */
namespace Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Empresas.Dados
{
    public sealed record SomaReferenciasEmpresa(int Identidade, long ReferenciasDispositivo, long ReferenciasFazenda, long ReferenciasImplemento, long ReferenciasPessoa, long ReferenciasVeiculo, long ReferenciasTurno);
}
