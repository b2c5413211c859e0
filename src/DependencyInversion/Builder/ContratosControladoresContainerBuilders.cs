/*
 * Four sealed builders each hand a fixed list of registrations to ImmutableContainerBuilder
 * through its constructor, one builder for each kind of record. Every list has the same shape:
 * three table mapping providers bound to one TableMapping type, followed by the read queries for
 * that record. The lists differ only in their types and in whether a query filtered by a parent
 * contract is included. The builders share no state; each passes its own sequence and the same
 * true flag to the base.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosEstrategicos.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosOperacionais.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosTaticos.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.Controladores.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ContratosEstrategicos;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ContratosOperacionais;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ContratosTaticos;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.Controladores;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloContrato;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloConfiguracaoOperacao;
using Solribex.Domain.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;
using System.Collections.Generic;
using System.Collections.Immutable;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    /// <summary>
    /// Unlike the tactical and operational builders, this one yields no query filtered by a parent
    /// contract.
    /// </summary>
    internal sealed class ContratoEstrategicoContainerBuilder : ImmutableContainerBuilder
    {
        public ContratoEstrategicoContainerBuilder()
            : base(GetRegistrations(), true) { }

        /// <summary>
        /// Static because the constructor initializer passes its result to the base constructor,
        /// where instance members can't yet be used; as an iterator it creates no registration
        /// until the sequence is enumerated, and each enumeration creates fresh ones.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            // The full model and the name model both use ContratoEstrategicoTableMapping, so name
            // lookups read the same table as full reads.
            yield return CreateSingleton<ModelTableMappingProvider<ContratoEstrategico, ContratoEstrategicoTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeContratoEstrategico, ContratoEstrategicoTableMapping>>();
            // This third provider is keyed on the full model again, with the same mapping, so it
            // is a separate registration from the one above despite sharing its type arguments.
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<ContratoEstrategico, ContratoEstrategicoTableMapping>>();
            yield return CreateSingleton<ConsultaContarNumeroContratosEstrategicos>();
            yield return CreateSingleton<ConsultaObterContratoEstrategico>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasContratoEstrategico>();
            yield return CreateSingleton<ConsultaObterTodosContratosEstrategicos>();
            yield return CreateSingleton<ConsultaObterTodosNomesContratosEstrategicos>();
        }
    }

    /// <summary>
    /// Same shape as the strategic list, plus one query filtered by tactical contract.
    /// </summary>
    internal sealed class ContratoOperacionalContainerBuilder : ImmutableContainerBuilder
    {
        public ContratoOperacionalContainerBuilder()
            : base(GetRegistrations(), true) { }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            // ContratoOperacional and NomeContratoOperacional share
            // ContratoOperacionalTableMapping, as the other builders pair their models.
            yield return CreateSingleton<ModelTableMappingProvider<ContratoOperacional, ContratoOperacionalTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeContratoOperacional, ContratoOperacionalTableMapping>>();
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<ContratoOperacional, ContratoOperacionalTableMapping>>();
            yield return CreateSingleton<ConsultaContarNumeroContratosOperacionais>();
            yield return CreateSingleton<ConsultaObterContratoOperacional>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasContratoOperacional>();
            yield return CreateSingleton<ConsultaObterTodosContratosOperacionais>();
            yield return CreateSingleton<ConsultaObterTodosNomesContratosOperacionais>();
            // This filter links each operational contract to a tactical contract, and the tactical
            // builder's filter links tactical to strategic, giving a strategic, tactical and
            // operational chain.
            yield return CreateSingleton<ConsultaObterTodosContratosOperacionaisPorContratoTatico>();
        }
    }

    /// <summary>
    /// Same shape as the strategic list, plus one query filtered by strategic contract.
    /// </summary>
    internal sealed class ContratoTaticoContainerBuilder : ImmutableContainerBuilder
    {
        public ContratoTaticoContainerBuilder()
            : base(GetRegistrations(), true) { }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            yield return CreateSingleton<ModelTableMappingProvider<ContratoTatico, ContratoTaticoTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeContratoTatico, ContratoTaticoTableMapping>>();
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<ContratoTatico, ContratoTaticoTableMapping>>();
            yield return CreateSingleton<ConsultaContarNumeroContratosTaticos>();
            yield return CreateSingleton<ConsultaObterContratoTatico>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasContratoTatico>();
            yield return CreateSingleton<ConsultaObterTodosContratosTaticos>();
            yield return CreateSingleton<ConsultaObterTodosNomesContratosTaticos>();
            // This is the parent-level query that the strategic builder lacks.
            yield return CreateSingleton<ConsultaObterTodosContratosTaticosPorContratoEstrategico>();
        }
    }

    /// <summary>
    /// Controllers follow the contract pattern with ControladorTableMapping but have no
    /// parent-level query, so their list ends with the name query.
    /// </summary>
    internal sealed class ControladoresConfiguracaoContainerBuilder : ImmutableContainerBuilder
    {
        public ControladoresConfiguracaoContainerBuilder()
            : base(GetRegistrations(), true) { }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            yield return CreateSingleton<ModelTableMappingProvider<Controlador, ControladorTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeControlador, ControladorTableMapping>>();
            // As in the other builders, this provider uses the full Controlador model and the same
            // mapping as the two providers above.
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<Controlador, ControladorTableMapping>>();
            yield return CreateSingleton<ConsultaContarNumeroControladores>();
            yield return CreateSingleton<ConsultaObterControlador>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasControlador>();
            yield return CreateSingleton<ConsultaObterTodosControladores>();
            yield return CreateSingleton<ConsultaObterTodosNomesControladores>();
        }
    }
}
