/*
 * Builds an immutable container for the person (Pessoa) read side. It registers the table mapping
 * providers and the person query classes, and it has no parent join factory. The registrations
 * come from the static iterator below, which is passed to the base constructor together with true.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloPessoa.Pessoas.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPessoa.Pessoas;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloPessoa;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;
using Solribex.Domain.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    sealed class PessoasContainerBuilder : ImmutableContainerBuilder
    {
        public PessoasContainerBuilder() : base(GetRegistrations(), true)
        {
        }

        /// <summary>
        /// Static because the constructor initializer cannot use instance members. The sequence is
        /// produced lazily as the base class enumerates it.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            // Pessoa and NomePessoa share PessoaTableMapping.
            yield return CreateSingleton<ModelTableMappingProvider<Pessoa, PessoaTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomePessoa, PessoaTableMapping>>();
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<Pessoa, PessoaTableMapping>>();

            yield return CreateSingleton<ConsultaContarNumeroPessoas>();
            yield return CreateSingleton<ConsultaObterPessoa>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasPessoa>();
            yield return CreateSingleton<ConsultaObterTodasPessoas>();
            yield return CreateSingleton<ConsultaObterTodosNomesPessoas>();
        }
    }
}
