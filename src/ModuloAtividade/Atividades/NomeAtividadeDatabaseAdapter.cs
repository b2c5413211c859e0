/*
 * Builds a NomeAtividade from one row, using the idactivity and name columns addressed by column
 * name alone, with name read through GetNotNullString.
 */
using System.Data;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Atividades
{
  internal sealed class NomeAtividadeDatabaseAdapter
    : DatabaseToObjectAdapter<NomeAtividade>
  {
    public NomeAtividade FromDataReader(MappedDbDataReader reader) =>
      new NomeAtividade(
        reader.GetInt32("idactivity"),
        reader.GetNotNullString("name"));
  }
}
