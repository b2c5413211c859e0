/*
 * Converts FrenteTrabalho data in both directions. Result rows become Dados.FrenteTrabalho
 * objects, and an IdentidadeFrenteTrabalho key becomes the single idworkfront parameter. The two
 * directions are independent: one reads results and the other binds lookup keys.
 */
using System;
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.FrentesTrabalho;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.FrentesTrabalho.Dados;
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloEmpresa.FrentesTrabalho.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Infrastructure.Database.DataTransfer;
using Dados = Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.FrentesTrabalho.Dados;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEmpresa.FrentesTrabalho
{
    internal sealed class FrenteTrabalhoDatabaseAdapter : DatabaseToObjectAdapter<Dados.FrenteTrabalho>,
        ObjectToDatabaseAdapter<IdentidadeFrenteTrabalho>
    {
        public Dados.FrenteTrabalho FromDataReader(MappedDbDataReader reader)
        {
            // Both permission columns must hold non-null text naming a member or numeric value of
            // their enum. Enum.Parse throws ArgumentException for text that matches neither, so a
            // bad stored value makes mapping the whole row fail.
            var permissaoPlanejamento = reader.GetNotNullString("workfront",
                "planning_permission");
            var permissaoVisualizacao = reader.GetNotNullString("workfront",
                "planning_permission_visualization");
            // Constructor arguments are positional, in this order: id, name, planning permission,
            // visualization permission. Name is read with GetString, not with the not-null reader
            // used for the two permissions.
            return new Dados.FrenteTrabalho(reader.GetInt32("idworkfront"),
                reader.GetString("name"),
                Enum.Parse<PermissaoPlanejamento>(permissaoPlanejamento),
                Enum.Parse<PermissaoVisualizacaoPlanejamento>(permissaoVisualizacao));
        }

        public IEnumerable<DbParameterDefinition> ToDbParameters( IdentidadeFrenteTrabalho value)
        {
            // This is an iterator, so the parameter is created only when the caller enumerates the
            // sequence.
            yield return new DbParameterDefinition("idworkfront", value.Valor);
        }
    }
}
