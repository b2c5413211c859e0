/*
 * Converts farm rows to Fazenda objects and a farm identity to query parameters. Farm columns are
 * read under the farm qualifier, while the company part of the same row goes to
 * EmpresaFazendaDatabaseAdapter, so the row must carry the joined company columns.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Fazendas.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloLocal.Fazendas
{
  internal sealed class FazendaDatabaseAdapter :
    DatabaseToObjectAdapter<Fazenda>,
    ObjectToDatabaseAdapter<IdentidadeFazenda>
  {
    private readonly EmpresaFazendaDatabaseAdapter empresaAdapter;

    public FazendaDatabaseAdapter(EmpresaFazendaDatabaseAdapter empresaAdapter)
    {
      this.empresaAdapter = empresaAdapter;
    }

    public Fazenda FromDataReader(MappedDbDataReader reader)
    {
      return new Fazenda(
        reader.GetInt32("farm", "idfarm"),
        reader.GetString("farm", "name"),
        empresaAdapter.FromDataReader(reader),
        reader.GetNullableFloat("farm", "area"),
        reader.GetValue<byte[]>("farm", "boundary"));
    }

    public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeFazenda value)
    {
      // Yields a single parameter binding farm.idfarm to the identity's value; being an iterator,
      // it runs only when enumerated.
      yield return new DbParameterDefinition("farm", "idfarm", value.Valor);
    }
  }
}
