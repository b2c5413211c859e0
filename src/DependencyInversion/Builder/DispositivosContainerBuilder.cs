/*
 * Supplies the vehicle-device registrations to the base builder when it is constructed, through a
 * lazily evaluated iterator. Every type is registered as a singleton, and nothing else is
 * configured.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Dispositivos.Dados;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloVeiculo;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloVeiculo.Dispositivos;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Domain.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    internal sealed class DispositivosContainerBuilder : ImmutableContainerBuilder
    {
        public DispositivosContainerBuilder() : base(GetRegistrations(), true)
        {
        }

        /// <summary>
        /// This is an iterator method, so each registration is created only when the caller
        /// enumerates the returned sequence.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            yield return CreateSingleton<ModelTableMappingProvider<Dispositivo, DispositivoTableMapping>>();

            // NomeDispositivo is mapped through the same DispositivoTableMapping as the full
            // Dispositivo record.
            yield return CreateSingleton<ModelTableMappingProvider<NomeDispositivo, DispositivoTableMapping>>();

            // A third provider for the full record, of the name-only-dependencies kind, which the
            // company builder does not register.
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<Dispositivo, DispositivoTableMapping>>();

            yield return CreateSingleton<ConsultaContarNumeroDispositivos>();

            yield return CreateSingleton<ConsultaObterDispositivo>();

            yield return CreateSingleton<ConsultaObterTodosDispositivos>();

            yield return CreateSingleton<ConsultaObterTodosNomesDispositivos>();

            yield return CreateSingleton<ConsultaObterSomaReferenciasDispositivo>();
        }
    }
}
