/*
 * Registers the work-shift table-mapping providers and queries with the base container builder. It
 * follows the same layout of three providers and five queries as the implement-type builder. The
 * constructor forwards GetRegistrations and a true flag, and nothing here runs until the base
 * enumerates that sequence.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Solribex.Domain.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.DependencyInversion;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Turnos.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEmpresa.Turnos;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloEmpresa;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    internal sealed class TurnosContainerBuilder : ImmutableContainerBuilder
    {
        public TurnosContainerBuilder()
            :   base(
                        GetRegistrations(),
                        true
                    )
        {
        }

        /// <summary>
        /// The method is static so that it can be called from the base initializer. Each
        /// enumeration runs the body again and calls CreateSingleton afresh for every entry.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            yield return CreateSingleton<ModelTableMappingProvider<Turno, TurnoTableMapping>>();
            // Turno and NomeTurno are both mapped through TurnoTableMapping, which gives two
            // separate closed generic registrations for one mapping.
            yield return CreateSingleton<ModelTableMappingProvider<NomeTurno, TurnoTableMapping>>();
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<Turno, TurnoTableMapping>>();

            yield return CreateSingleton<ConsultaContarNumeroTurnos>();
            yield return CreateSingleton<ConsultaObterTurno>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasTurno>();
            yield return CreateSingleton<ConsultaObterTodosTurnos>();
            yield return CreateSingleton<ConsultaObterTodosNomesTurnos>();
        }
    }
}
