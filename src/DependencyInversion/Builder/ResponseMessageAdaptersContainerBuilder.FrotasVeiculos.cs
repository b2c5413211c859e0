/*
 * Collects database adapter registrations for the Frotas and Veiculos query groups in two static
 * iterator methods on a partial container builder. Each method yields one CreateSingleton
 * registration per adapter type, four for Frotas and six for Veiculos, so a caller that
 * concatenates both sequences receives ten registrations.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloVeiculo.Frotas;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloVeiculo.Veiculos;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    sealed partial class ResponseMessageAdaptersContainerBuilder : ImmutableContainerBuilder
    {
        /// <summary>
        /// The sequence is lazy: no registration exists until it is enumerated, and enumerating it
        /// again runs the four CreateSingleton calls again.
        /// </summary>
        static IEnumerable<ContainerRegistration> GetFrotasRegistrations()
        {
            yield return CreateSingleton<ChecklistVeiculoFrotaDatabaseAdapter>();
            yield return CreateSingleton<FrotaDatabaseAdapter>();
            yield return CreateSingleton<NomeFrotaDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasFrotaDatabaseAdapter>();
        }

        /// <summary>
        /// Has the same shape as the Frotas list, with six adapters; consumers see them in the
        /// order they are yielded here.
        /// </summary>
        static IEnumerable<ContainerRegistration> GetVeiculosRegistrations()
        {
            yield return CreateSingleton<EmpresaVeiculoDatabaseAdapter>();
            yield return CreateSingleton<FrenteTrabalhoVeiculoDatabaseAdapter>();
            yield return CreateSingleton<FrotaVeiculoDatabaseAdapter>();
            yield return CreateSingleton<NomeVeiculoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasVeiculoDatabaseAdapter>();
            yield return CreateSingleton<VeiculoDatabaseAdapter>();
        }
    }
}
