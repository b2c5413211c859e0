/*
 * Builds an immutable container for driver registrations, the smallest of the four: one
 * table-mapping provider and four query services. It leaves out the name model, the
 * name-only-dependencies provider and the names query that the other area builders register, and
 * it imports no Solribex.Domain namespace.
 */
using System.Collections.Generic;
using JetBrains.Annotations;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPlanejamento.Motoristas.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.Motoristas;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloPlanejamento;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    [UsedImplicitly]
    internal sealed class MotoristasContainerBuilder : ImmutableContainerBuilder
    {
        public MotoristasContainerBuilder()
            : base(GetRegistrations(),
                   confirmCanGetSingletons: true)
        {

        }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            // Motorista is the only model mapped here. With no NomeMotorista provider, nothing in
            // this builder maps a name-only view onto MotoristaTableMapping.
            yield return CreateSingleton<ModelTableMappingProvider<Motorista, MotoristaTableMapping>>();

            yield return CreateSingleton<ConsultaContarNumeroMotoristas>();
            yield return CreateSingleton<ConsultaObterMotorista>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasMotorista>();
            yield return CreateSingleton<ConsultaObterTodasMotoristas>();
        }
    }
}
