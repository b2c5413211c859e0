/*
 * Maps company records in both directions. FromDataReader reads idcompany and name by bare column
 * name into an Empresa. ToDbParameters turns an IdentidadeEmpresa into a single idcompany
 * parameter.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Empresas.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using System.Collections.Generic;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEmpresa.Empresas
{
    internal sealed class EmpresaDatabaseAdapter : DatabaseToObjectAdapter<Empresa>, ObjectToDatabaseAdapter<IdentidadeEmpresa>
    {
        public Empresa FromDataReader(MappedDbDataReader reader)
        {
             return new Empresa(

                    reader.GetInt32("idcompany"),
                    reader.GetNotNullString("name")
                );
        }

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeEmpresa value)
        {
            // Only the key column is emitted, so the company lookup filters on idcompany alone.
            yield return new DbParameterDefinition("idcompany", value.Valor);
        }
    }
}
