/*
 * Maps EmpresaPessoa to and from database rows under one table alias computed from "company" and
 * "person". Reading builds an EmpresaPessoa from the idcompany and name columns, writing yields
 * one parameter for each of those same columns, and the property-to-column map, exposed through
 * DtoPropertyNameAndColumnNameMap, ties Identidade and Nome to them.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPessoa.Pessoas.Dados;
using Solribex.Collections;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPessoa.Pessoas
{
    internal sealed class EmpresaPessoaDatabaseAdapter : DataModelToDatabaseAdapter<EmpresaPessoa>
    {
        private static readonly string TableAlias = TableAliasing.GetTableAlias("company", "person");

        private readonly Map<string, string> propertyNameAndColumnNameMap;

        protected override Map<string, string> DtoPropertyNameAndColumnNameMap => propertyNameAndColumnNameMap;

        public EmpresaPessoaDatabaseAdapter()
        {
            // Both comparers are OrdinalIgnoreCase, so property and column names match regardless
            // of letter case.
            var nameMap = new Map<string, string>(System.StringComparer.OrdinalIgnoreCase, System.StringComparer.OrdinalIgnoreCase);
            nameMap.Add(nameof(EmpresaPessoa.Identidade), "idcompany");
            nameMap.Add(nameof(EmpresaPessoa.Nome), "name");
            propertyNameAndColumnNameMap = nameMap;
        }

        public override EmpresaPessoa FromDataReader(MappedDbDataReader reader)
        {
            return new EmpresaPessoa(
                identidade: reader.GetInt32(TableAlias, "idcompany"),
                nome: reader.GetNotNullString(TableAlias, "name"));
        }

        public override IEnumerable<DbParameterDefinition> ToDbParameters(EmpresaPessoa value)
        {
            // Column names and order mirror FromDataReader; renaming a column needs a change here,
            // there and in the map.
            yield return new DbParameterDefinition(TableAlias, "idcompany", value.Identidade);
            yield return new DbParameterDefinition(TableAlias, "name", value.Nome);
        }
    }
}
