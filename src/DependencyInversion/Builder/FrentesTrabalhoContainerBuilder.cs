/*
 * Supplies the work-front registrations to the dependency container in the same way as the farm
 * builder. The constructor passes the base builder a lazily yielded sequence of singleton
 * registrations: two table-mapping providers, then five queries.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.FrentesTrabalho.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEmpresa.FrentesTrabalho;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloEmpresa;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    internal sealed class FrentesTrabalhoContainerBuilder : ImmutableContainerBuilder
    {
        public FrentesTrabalhoContainerBuilder() : base(GetRegistrations(), true)
        {
            
        }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            // FrenteTrabalho and NomeFrenteTrabalho share FrenteTrabalhoTableMapping. Unlike the
            // farm builder, this builder registers no name-only-dependencies provider.
            yield return CreateSingleton<ModelTableMappingProvider<FrenteTrabalho, FrenteTrabalhoTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeFrenteTrabalho, FrenteTrabalhoTableMapping>>();

            // This set includes the name-listing query, which the planning, micro-planning and
            // service-order builders do not register.
            yield return CreateSingleton<ConsultaContarNumeroFrentesTrabalho>();
            yield return CreateSingleton<ConsultaObterFrenteTrabalho>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasFrenteTrabalho>();
            yield return CreateSingleton<ConsultaObterTodasFrentesTrabalho>();
            yield return CreateSingleton<ConsultaObterTodosNomesFrentesTrabalho>();
        }
    }
}
