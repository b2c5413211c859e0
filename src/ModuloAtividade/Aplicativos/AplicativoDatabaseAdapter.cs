/*
 * Maps between the database and the application's Aplicativo data. It builds an Aplicativo from a
 * reader row, and it turns an IdentidadeAplicativo into the single query parameter that identifies
 * an app row.
 */
using System.Collections.Generic;
using System.Data;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Aplicativos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Dados = Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Aplicativos.Dados;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Aplicativos
{
  internal sealed class AplicativoDatabaseAdapter
    : DatabaseToObjectAdapter<Dados.Aplicativo>,
      ObjectToDatabaseAdapter<IdentidadeAplicativo>
  {
    public Dados.Aplicativo FromDataReader(MappedDbDataReader reader) =>
      new Dados.Aplicativo
        {Identidade = reader.GetInt32("app", "idapp"), Nome = reader.GetString("app", "name")};

    /// <summary>
    /// Yields exactly one parameter: the wrapped integer under table app, column idapp.
    /// </summary>
    public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeAplicativo value)
    {
      yield return new DbParameterDefinition("app", "idapp", value.Valor);
    }
  }
}
