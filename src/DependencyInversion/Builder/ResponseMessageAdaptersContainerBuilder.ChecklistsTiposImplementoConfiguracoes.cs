/*
 * Builds nine lists of singleton registrations, one per query area, each from a private iterator
 * property that hands every adapter type in turn to the base builder's CreateSingleton. The shape
 * of each registration is left to CreateSingleton. Because the properties are iterators, no
 * registration exists until a caller enumerates one. Each fresh enumeration runs the body again
 * and calls CreateSingleton anew. Within every list the adapter types are kept in alphabetical
 * order of their names, so a new adapter is slotted in by name.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    using System.Collections.Generic;
    using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.TiposImplemento;
    using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.TiposImplementoAtividade;
    using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloChecklist.ChecklistsImplemento;
    using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloChecklist.ChecklistsVeiculo;
    using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloChecklist.ItensChecklistImplemento;
    using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloChecklist.ItensChecklistVeiculo;
    using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.ConfiguracoesOperacao;
    using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.Controladores;
    using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.ProdutosAplicacao;
    using Solribex.Infrastructure.DependencyInversion;

    internal sealed partial class ResponseMessageAdaptersContainerBuilder : ImmutableContainerBuilder
    {
        /// <summary>
        /// Yields three registrations for implement checklists; unlike most lists below it has no
        /// adapter linking to another entity, so it is one entry shorter.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetChecklistsImplementoRegistrations()
        {
            {
                // Each yield suspends the iterator, so the next CreateSingleton call runs only
                // when the caller asks for the following element; a caller that stops early never
                // creates the later registrations.
                yield return CreateSingleton<ChecklistImplementoDatabaseAdapter>();
                yield return CreateSingleton<NomeChecklistImplementoDatabaseAdapter>();
                yield return CreateSingleton<SomaReferenciasChecklistImplementoDatabaseAdapter>();
            }
        }

        /// <summary>
        /// Keeps the same three-entry shape as the implement checklist list, with vehicle types in
        /// place of implement types.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetChecklistsVeiculoRegistrations()
        {
            {
                yield return CreateSingleton<ChecklistVeiculoDatabaseAdapter>();
                yield return CreateSingleton<NomeChecklistVeiculoDatabaseAdapter>();
                yield return CreateSingleton<SomaReferenciasChecklistVeiculoDatabaseAdapter>();
            }
        }

        /// <summary>
        /// The adapter pairing implement checklists with their items sorts first by name, ahead of
        /// the item's own adapter.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetItensChecklistImplementoRegistrations()
        {
            {
                yield return CreateSingleton<ChecklistImplementoItemChecklistImplementoDatabaseAdapter>();
                yield return CreateSingleton<ItemChecklistImplementoDatabaseAdapter>();
                yield return CreateSingleton<NomeItemChecklistImplementoDatabaseAdapter>();
                yield return CreateSingleton<SomaReferenciasItemChecklistImplementoDatabaseAdapter>();
            }
        }

        /// <summary>
        /// Vehicle counterpart of the implement item list, with the same four entries in the same
        /// alphabetical order.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetItensChecklistVeiculoRegistrations()
        {
            {
                yield return CreateSingleton<ChecklistVeiculoItemChecklistVeiculoDatabaseAdapter>();
                yield return CreateSingleton<ItemChecklistVeiculoDatabaseAdapter>();
                yield return CreateSingleton<NomeItemChecklistVeiculoDatabaseAdapter>();
                yield return CreateSingleton<SomaReferenciasItemChecklistVeiculoDatabaseAdapter>();
            }
        }

        /// <summary>
        /// The plain TipoImplementoDatabaseAdapter comes last here, which shows the ordering is by
        /// name and not main-adapter-first.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetTiposImplementoRegistrations()
        {
            {
                yield return CreateSingleton<ChecklistImplementoTipoImplementoDatabaseAdapter>();
                yield return CreateSingleton<NomeTipoImplementoDatabaseAdapter>();
                yield return CreateSingleton<SomaReferenciasTipoImplementoDatabaseAdapter>();
                yield return CreateSingleton<TipoImplementoDatabaseAdapter>();
            }
        }

        /// <summary>
        /// This group has no Nome adapter: apart from the reference-sum and main adapters, its
        /// entries pair activities and implement types.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetTiposImplementoAtividadeRegistrations()
        {
            {
                yield return CreateSingleton<AtividadeTipoImplementoAtividadeDatabaseAdapter>();
                yield return CreateSingleton<SomaReferenciasTipoImplementoAtividadeDatabaseAdapter>();
                yield return CreateSingleton<TipoImplementoAtividadeDatabaseAdapter>();
                yield return CreateSingleton<TipoImplementoTipoImplementoAtividadeDatabaseAdapter>();
            }
        }

        /// <summary>
        /// Includes an adapter pairing operations with their settings besides the name,
        /// reference-sum and main adapters.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetConfiguracoesOperacaoRegistrations()
        {
            {
                yield return CreateSingleton<ConfiguracaoOperacaoDatabaseAdapter>();
                yield return CreateSingleton<NomeConfiguracaoOperacaoDatabaseAdapter>();
                yield return CreateSingleton<OperacaoConfiguracaoOperacaoDatabaseAdapter>();
                yield return CreateSingleton<SomaReferenciasConfiguracaoOperacaoDatabaseAdapter>();
            }
        }

        /// <summary>
        /// The controller list also registers an adapter relating application-product sections to
        /// controllers.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetControladoresRegistrations()
        {
            {
                yield return CreateSingleton<ControladorDatabaseAdapter>();
                yield return CreateSingleton<NomeControladorDatabaseAdapter>();
                yield return CreateSingleton<SecaoProdutoAplicacaoControladorDatabaseAdapter>();
                yield return CreateSingleton<SomaReferenciasControladorDatabaseAdapter>();
            }
        }

        /// <summary>
        /// Although the property name joins two areas, the main, name and reference-sum adapters it
        /// yields are those of application products.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetProdutosAplicacaoRegistrations()
        {
            {
                yield return CreateSingleton<ConfiguracaoOperacaoProdutoAplicacaoDatabaseAdapter>();
                yield return CreateSingleton<NomeProdutoAplicacaoDatabaseAdapter>();
                yield return CreateSingleton<ProdutoAplicacaoDatabaseAdapter>();
                yield return CreateSingleton<SomaReferenciasProdutoAplicacaoDatabaseAdapter>();
            }
        }
    }
}
