/*
 * Reads an activity's id and adds up its four dependent counts into one total for
 * SomaReferenciasAtividade.
 */
using System.Data;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Atividades
{
  internal sealed class SomaReferenciasAtividadeDatabaseAdapter
    : DatabaseToObjectAdapter<SomaReferenciasAtividade>
  {
    /// <summary>
    /// Adds the four Int64 columns, so counts of 2, 0, 5 and 1 give a total of 8.
    /// </summary>
    public SomaReferenciasAtividade FromDataReader(MappedDbDataReader reader) =>
      new SomaReferenciasAtividade(
        reader.GetInt32("idactivity"),
        reader.GetInt64("count_fleet_activity") +
        reader.GetInt64("count_implementtype_activity") +
        reader.GetInt64("count_operation") +
        reader.GetInt64("count_tacticalcontract"));
  }
}
