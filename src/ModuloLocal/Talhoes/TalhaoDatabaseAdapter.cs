/*
 * Converts field rows to Talhao objects and a field identity to query parameters. Arguments are
 * evaluated left to right, so BlocoTalhaoDatabaseAdapter reads the block part of the row first,
 * then the field columns are read under the field qualifier; area may be null and boundary comes
 * back as raw bytes.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Talhoes.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloLocal.Talhoes
{
  internal sealed class TalhaoDatabaseAdapter :
    DatabaseToObjectAdapter<Talhao>,
    ObjectToDatabaseAdapter<IdentidadeTalhao>
  {
    private readonly BlocoTalhaoDatabaseAdapter blocoAdapter;

    public TalhaoDatabaseAdapter(BlocoTalhaoDatabaseAdapter blocoAdapter)
    {
      this.blocoAdapter = blocoAdapter;
    }

    public Talhao FromDataReader(MappedDbDataReader reader)
    {
      return new Talhao(
        blocoAdapter.FromDataReader(reader),
        reader.GetInt32("field", "idfield"),
        reader.GetString("field", "name"),
        reader.GetNullableFloat("field", "area"),
        reader.GetValue<byte[]>("field", "boundary"));
    }

    public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeTalhao value)
    {
      // Yields one parameter binding field.idfield to the identity's value, only when enumerated.
      yield return new DbParameterDefinition("field", "idfield", value.Valor);
    }
  }
}
