/*
 * Builds the container for vehicle checklists with the same shape as the implement set. It
 * registers providers for ChecklistVeiculo and NomeChecklistVeiculo over
 * ChecklistVeiculoTableMapping, then five query classes, with no name-only dependencies provider
 * and no join factory.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsVeiculo.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloChecklist.ChecklistsVeiculo;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloChecklist;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    internal sealed class ChecklistsVeiculoContainerBuilder : ImmutableContainerBuilder
    {
        /// <summary>
        /// Every builder here passes the same true flag unchanged, and its effect lies in
        /// ImmutableContainerBuilder.
        /// </summary>
        public ChecklistsVeiculoContainerBuilder() : base(GetRegistrations(), true)
        {
        }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            // ChecklistVeiculo carries its full namespace, so the mapping is bound to that exact
            // record type.
            yield return CreateSingleton<ModelTableMappingProvider<Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsVeiculo.Dados.ChecklistVeiculo, ChecklistVeiculoTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeChecklistVeiculo, ChecklistVeiculoTableMapping>>();
            yield return CreateSingleton<ConsultaContarNumeroChecklistsVeiculo>();
            yield return CreateSingleton<ConsultaObterChecklistVeiculo>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasChecklistVeiculo>();
            yield return CreateSingleton<ConsultaObterTodosChecklistsVeiculo>();
            yield return CreateSingleton<ConsultaObterTodosNomesChecklistsVeiculo>();
        }
    }
}
