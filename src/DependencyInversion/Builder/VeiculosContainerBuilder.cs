/*
 * Registers the vehicle queries as singletons in an immutable container section, in the same shape
 * as the device and fleet builders. Veiculo and the NomeVeiculo projection are both mapped through
 * VeiculoTableMapping, with a NameOnlyDependencies provider for the joined queries.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Veiculos.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloVeiculo.Veiculos;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloVeiculo;
using Solribex.Domain.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    internal sealed class VeiculosContainerBuilder
        : ImmutableContainerBuilder
    {
        public VeiculosContainerBuilder()
            : base(GetRegistrations(), true)
        {
        }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            yield return CreateSingleton<ModelTableMappingProvider<Veiculo, VeiculoTableMapping>>();

            yield return CreateSingleton<ModelTableMappingProvider<NomeVeiculo, VeiculoTableMapping>>();

            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<Veiculo, VeiculoTableMapping>>();

            yield return CreateSingleton<ConsultaContarNumeroVeiculos>();

            yield return CreateSingleton<ConsultaObterVeiculo>();

            yield return CreateSingleton<ConsultaObterSomaReferenciasVeiculo>();

            yield return CreateSingleton<ConsultaObterTodosVeiculos>();

            yield return CreateSingleton<ConsultaObterTodosNomesVeiculos>();
        }
    }
}
