/*
 * Converts Pessoa between objects and database rows. A case-insensitive map from Pessoa property
 * names to person columns is supplied to the base DataModelToDatabaseAdapter. FromDataReader
 * builds a Pessoa from the current row, delegating the company to EmpresaPessoaDatabaseAdapter and
 * parsing the access level text into NivelAcesso. The two ToDbParameters overloads produce either
 * the idperson key alone, or the company parameters followed by every person column.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPessoa.Pessoas.Dados;
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloPessoa.Pessoas.Dados;
using Solribex.Collections;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Validation;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPessoa.Pessoas
{
    internal sealed class PessoaDatabaseAdapter : DataModelToDatabaseAdapter<Pessoa>, ObjectToDatabaseAdapter<IdentidadePessoa>
    {
        private readonly EmpresaPessoaDatabaseAdapter empresaAdapter;
        private readonly Map<string, string> propertyNameAndColumnNameMap;

        public PessoaDatabaseAdapter(EmpresaPessoaDatabaseAdapter empresaAdapter)
        {
            // Both comparers are StringComparer.OrdinalIgnoreCase, so lookups in this map ignore
            // letter case. The six entries match the six person columns this adapter writes; the
            // company part is not included.
            this.propertyNameAndColumnNameMap = new Map<string, string>(StringComparer.OrdinalIgnoreCase, StringComparer.OrdinalIgnoreCase)
            {
                { "Identidade", "idperson" },
                { "Nome", "name" },
                { "Idioma", "language" },
                { "NivelAcesso", "access_level" },
                { "Login", "login" },
                { "Senha", "password" }
            };

            this.empresaAdapter = empresaAdapter;
        }

        protected override Map<string, string> DtoPropertyNameAndColumnNameMap
        {
            get { return this.propertyNameAndColumnNameMap; }
        }

        public override Pessoa FromDataReader(MappedDbDataReader reader)
        {
            string accessLevelString = reader.GetString("person", "access_level");
            // Checked before parsing because Enum.Parse throws on a null string.
            Assumes.NotNull(accessLevelString);

            // Enum.Parse is called with ignoreCase false, so the stored text must match a
            // NivelAcesso member name with the same letter case, or be a numeric value. Text that
            // differs only in case throws ArgumentException.
            return new Pessoa(
                reader.GetInt32("person", "idperson"),
                reader.GetNotNullString("person", "name"),
                this.empresaAdapter.FromDataReader(reader),
                reader.GetString("person", "language"),
                (NivelAcesso) Enum.Parse(typeof(NivelAcesso), accessLevelString, false),
                reader.GetNotNullString("person", "login"),
                reader.GetNotNullString("person", "password")
            );
        }

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadePessoa value)
        {
            yield return new DbParameterDefinition("person", "idperson", value.Valor);
        }

        public override IEnumerable<DbParameterDefinition> ToDbParameters(Pessoa value)
        {
            // Company parameters come first, then the six person columns. access_level is passed
            // as the NivelAcesso value itself, whereas FromDataReader reads it back as text.
            foreach (DbParameterDefinition parameter in this.empresaAdapter.ToDbParameters(value.Empresa))
                yield return parameter;

            yield return new DbParameterDefinition("person", "idperson", value.Identidade);
            yield return new DbParameterDefinition("person", "name", value.Nome);
            yield return new DbParameterDefinition("person", "language", value.Idioma);
            yield return new DbParameterDefinition("person", "access_level", value.NivelAcesso);
            yield return new DbParameterDefinition("person", "login", value.Login);
            yield return new DbParameterDefinition("person", "password", value.Senha);
        }
    }
}
