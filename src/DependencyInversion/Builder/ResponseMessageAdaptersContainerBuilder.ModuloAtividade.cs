/*
 * Declares the adapter registrations as one private static iterator per query module, each
 * yielding a ContainerRegistration that the inherited CreateSingleton builds for every adapter
 * type in that module. The class is partial and derives from ImmutableContainerBuilder, so these
 * methods only describe registrations and create or resolve no adapter themselves. Because each
 * method uses yield return, a registration is produced only when the sequence is enumerated, and
 * enumerating it again calls CreateSingleton again for every type.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    using System.Collections.Generic;
    using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Aplicativos;
    using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Atividades;
    using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.FrotasAtividade;
    using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Implementos;
    using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.ImplementosOperacao;
    using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Operacoes;
    using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.ReceitasOperacao;
    using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.TiposAtividade;
    using Solribex.Infrastructure.DependencyInversion;

    internal sealed partial class ResponseMessageAdaptersContainerBuilder : ImmutableContainerBuilder
    {
        #region Aplicativos 

        /// <summary>
        /// Yields exactly three registrations in the order written, so a consumer that iterates it
        /// gets these entries and no others.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetAplicativosRegistrations()
        {
            // Only the type argument is given, with no instance or factory, so how the adapter is
            // constructed is left to CreateSingleton and the container.
            yield return CreateSingleton<AplicativoDatabaseAdapter>();
            yield return CreateSingleton<NomeAplicativoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasAplicativoDatabaseAdapter>();
        }
        #endregion

        #region Atividades 

        /// <summary>
        /// Yields five registrations. TipoAtividadeAtividadeDatabaseAdapter is a separate type from
        /// the TipoAtividadeDatabaseAdapter registered in TiposAtividade, so each is registered in
        /// its own method.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetAtividadesRegistrations()
        {
            yield return CreateSingleton<AplicativoAtividadeDatabaseAdapter>();
            yield return CreateSingleton<AtividadeDatabaseAdapter>();
            yield return CreateSingleton<NomeAtividadeDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasAtividadeDatabaseAdapter>();
            yield return CreateSingleton<TipoAtividadeAtividadeDatabaseAdapter>();
        }
        #endregion

        #region FrotasAtividade 

        /// <summary>
        /// Yields four registrations. Like every group here, it pairs its main adapter with a
        /// SomaReferencias adapter of its own.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetFrotasAtividadeRegistrations()
        {
            yield return CreateSingleton<AtividadeFrotaAtividadeDatabaseAdapter>();
            yield return CreateSingleton<FrotaAtividadeDatabaseAdapter>();
            yield return CreateSingleton<FrotaFrotaAtividadeDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasFrotaAtividadeDatabaseAdapter>();
        }
        #endregion

        #region Implementos 

        /// <summary>
        /// Yields five registrations, including EmpresaImplementoDatabaseAdapter, the only Empresa
        /// adapter registered in this class.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetImplementosRegistrations()
        {
            yield return CreateSingleton<EmpresaImplementoDatabaseAdapter>();
            yield return CreateSingleton<ImplementoDatabaseAdapter>();
            yield return CreateSingleton<NomeImplementoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasImplementoDatabaseAdapter>();
            yield return CreateSingleton<TipoImplementoImplementoDatabaseAdapter>();
        }
        #endregion

        #region ImplementosOperacao 

        /// <summary>
        /// Yields four registrations whose types are imported by the ImplementosOperacao using
        /// directive, so removing that directive would stop this method compiling.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetImplementosOperacaoRegistrations()
        {
            yield return CreateSingleton<ImplementoImplementoOperacaoDatabaseAdapter>();
            yield return CreateSingleton<ImplementoOperacaoDatabaseAdapter>();
            yield return CreateSingleton<OperacaoImplementoOperacaoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasImplementoOperacaoDatabaseAdapter>();
        }
        #endregion

        #region Operacoes 

        /// <summary>
        /// Yields four registrations for the Operacoes module.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetOperacoesRegistrations()
        {
            yield return CreateSingleton<AtividadeOperacaoDatabaseAdapter>();
            yield return CreateSingleton<NomeOperacaoDatabaseAdapter>();
            yield return CreateSingleton<OperacaoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasOperacaoDatabaseAdapter>();
        }
        #endregion

        #region ReceitasOperacao 

        /// <summary>
        /// Yields four registrations for the ReceitasOperacao module.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetReceitasOperacaoRegistrations()
        {
            yield return CreateSingleton<OperacaoReceitaOperacaoDatabaseAdapter>();
            yield return CreateSingleton<ReceitaOperacaoDatabaseAdapter>();
            yield return CreateSingleton<ReceitaReceitaOperacaoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasReceitaOperacaoDatabaseAdapter>();
        }
        #endregion

        #region TiposAtividade 

        /// <summary>
        /// Yields three registrations, the smallest group together with Aplicativos.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetTiposAtividadeRegistrations()
        {
            yield return CreateSingleton<NomeTipoAtividadeDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasTipoAtividadeDatabaseAdapter>();
            yield return CreateSingleton<TipoAtividadeDatabaseAdapter>();
        }
        #endregion
    }
}
