/*
 * Builds an immutable container for the operation (Operacao) read side. A static iterator yields
 * one registration for each table mapping provider, the join factory and each query class, and the
 * base constructor receives that sequence along with true.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Operacoes.Dados;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Operacoes;
using Solribex.Capacidade.Dominio.Campo.Modelo.Infrastructure.ModuloAtividade;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.DependencyInversion;
using Solribex.Domain.Infrastructure.Database.DataTransfer;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Atividades;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Atividades.Dados;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    sealed class OperacoesContainerBuilder : ImmutableContainerBuilder
    {
        public OperacoesContainerBuilder() : base(GetRegistrations(), true)
        {
        }

        /// <summary>
        /// Static because it is called from the constructor initializer, where instance members
        /// cannot be used. As an iterator, its body runs only when the base class enumerates the
        /// sequence.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            // The full model and the name model NomeOperacao share OperacaoTableMapping, so both
            // are read through the same table mapping.
            yield return CreateSingleton<ModelTableMappingProvider<Operacao, OperacaoTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeOperacao, OperacaoTableMapping>>();
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<Operacao, OperacaoTableMapping>>();

            // The type arguments give the operation model, its parent model Atividade and the
            // parent's identity type IdentidadeAtividade.
            yield return CreateSingleton<FindAllJoinedByParentFactory<Operacao, Atividade, IdentidadeAtividade>>();

            yield return CreateSingleton<ConsultaContarNumeroOperacoes>();
            yield return CreateSingleton<ConsultaObterOperacao>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasOperacao>();
            yield return CreateSingleton<ConsultaObterTodasOperacoes>();
            yield return CreateSingleton<ConsultaObterTodasOperacoesPorAtividade>();
            yield return CreateSingleton<ConsultaObterTodosNomesOperacoes>();
        }
    }
}
