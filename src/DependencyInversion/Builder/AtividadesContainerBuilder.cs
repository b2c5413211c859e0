/*
 * Registers activity queries the same way, passing a static iterator of CreateSingleton entries to
 * the ImmutableContainerBuilder constructor with the flag true. Atividade and NomeAtividade get
 * providers over the single AtividadeTableMapping. A factory is typed to join activities to their
 * parent TipoAtividade, and six query classes follow, one of which lists activities by activity
 * type.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.DependencyInversion;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Domain.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposAtividade.Dados;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloAtividade;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Atividades;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.TiposAtividade;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    sealed class AtividadesContainerBuilder : ImmutableContainerBuilder
    {
        public AtividadesContainerBuilder() : base(GetRegistrations(), true) { }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            yield return CreateSingleton<ModelTableMappingProvider<Atividade, AtividadeTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeAtividade, AtividadeTableMapping>>();
            // Atividade is registered a second time over the same mapping, under the
            // name-only-dependencies provider, so both provider types exist side by side.
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<Atividade, AtividadeTableMapping>>();
            // The type arguments pair Atividade with its parent TipoAtividade, keyed by
            // IdentidadeTipoAtividade.
            yield return CreateSingleton<FindAllJoinedByParentFactory<Atividade, TipoAtividade, IdentidadeTipoAtividade>>();
            yield return CreateSingleton<ConsultaContarNumeroAtividades>();
            yield return CreateSingleton<ConsultaObterAtividade>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasAtividade>();
            yield return CreateSingleton<ConsultaObterTodasAtividades>();
            yield return CreateSingleton<ConsultaObterTodasAtividadesPorTipoAtividade>();
            yield return CreateSingleton<ConsultaObterTodosNomesAtividades>();
        }
    }
}
