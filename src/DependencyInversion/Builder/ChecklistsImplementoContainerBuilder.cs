/*
 * Builds the container for implement checklists. Two providers bind the full ChecklistImplemento
 * record and the NomeChecklistImplemento record to ChecklistImplementoTableMapping, and five query
 * classes follow them.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsImplemento.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloChecklist.ChecklistsImplemento;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloChecklist;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    internal sealed class ChecklistsImplementoContainerBuilder : ImmutableContainerBuilder
    {
        public ChecklistsImplementoContainerBuilder() : base(GetRegistrations(), true)
        {
        }

        /// <summary>
        /// Each yield creates its registration only as the base builder enumerates, and in the
        /// order written here.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            yield return CreateSingleton<ModelTableMappingProvider<Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsImplemento.Dados.ChecklistImplemento, ChecklistImplementoTableMapping>>();
            // Because this provider shares ChecklistImplementoTableMapping with the full record, a
            // change to that mapping affects both providers.
            yield return CreateSingleton<ModelTableMappingProvider<NomeChecklistImplemento, ChecklistImplementoTableMapping>>();
            yield return CreateSingleton<ConsultaContarNumeroChecklistsImplemento>();
            yield return CreateSingleton<ConsultaObterChecklistImplemento>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasChecklistImplemento>();
            yield return CreateSingleton<ConsultaObterTodosChecklistsImplemento>();
            yield return CreateSingleton<ConsultaObterTodosNomesChecklistsImplemento>();
        }
    }
}
