/*
 * Supplies the company registrations to the base builder when it is constructed, through a lazily
 * evaluated iterator, each as a singleton. It follows the device builder but has no
 * name-only-dependencies provider.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Empresas.Dados;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloEmpresa;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEmpresa.Empresas;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    internal sealed class EmpresasContainerBuilder : ImmutableContainerBuilder
    {
        public EmpresasContainerBuilder() : base(GetRegistrations(), true)
        {
        }

        /// <summary>
        /// Creates the registrations lazily as the caller enumerates them, with the mapping
        /// providers first and the five queries after them.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            yield return CreateSingleton<ModelTableMappingProvider<Empresa, EmpresaTableMapping>>();

            // NomeEmpresa shares EmpresaTableMapping with Empresa, so the name-only record uses
            // the same mapping as the full one.
            yield return CreateSingleton<ModelTableMappingProvider<NomeEmpresa, EmpresaTableMapping>>();

            yield return CreateSingleton<ConsultaContarNumeroEmpresas>();

            yield return CreateSingleton<ConsultaObterEmpresa>();

            yield return CreateSingleton<ConsultaObterSomaReferenciasEmpresa>();

            yield return CreateSingleton<ConsultaObterTodasEmpresas>();

            yield return CreateSingleton<ConsultaObterTodosNomesEmpresas>();
        }
    }
}
