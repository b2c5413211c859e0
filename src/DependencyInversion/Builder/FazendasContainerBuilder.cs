/*
 * Supplies the farm registrations to the dependency container: the constructor hands the base
 * builder a lazily yielded sequence of singleton registrations, made up of three table-mapping
 * providers followed by five query classes.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Fazendas.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloLocal.Fazendas;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloLocal;
using Solribex.Domain.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    internal sealed class FazendasContainerBuilder : ImmutableContainerBuilder
    {
        public FazendasContainerBuilder() : base(GetRegistrations(), true)
        {
            
        }

        /// <summary>
        /// As an iterator, this method runs no code when called. Each CreateSingleton call happens
        /// only as the base builder enumerates the sequence.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            // Fazenda and NomeFazenda are both paired with FazendaTableMapping, so the full model
            // and the name model go through the same mapping type.
            yield return CreateSingleton<ModelTableMappingProvider<Fazenda, FazendaTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeFazenda, FazendaTableMapping>>();
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<Fazenda, FazendaTableMapping>>();

            yield return CreateSingleton<ConsultaContarNumeroFazendas>();
            yield return CreateSingleton<ConsultaObterFazenda>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasFazenda>();
            yield return CreateSingleton<ConsultaObterTodasFazendas>();
            yield return CreateSingleton<ConsultaObterTodosNomesFazendas>();
        }
    }
}
