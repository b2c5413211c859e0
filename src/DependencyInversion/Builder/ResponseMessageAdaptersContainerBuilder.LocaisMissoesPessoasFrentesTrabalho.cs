/*
 * Produces one container registration for each database adapter of the field-query modules, and
 * each registration is made by the inherited CreateSingleton. The registrations come
 * from a single static iterator that the main part calls. They are grouped by the module
 * namespaces imported above, and each group lists its types in alphabetical order. The class holds
 * no state, so adding an adapter only takes one more yield line in its module's group.
 */
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloLocal.Fazendas;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloLocal.Talhoes;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloMissao.Missoes;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloMissao.ReceitasMissao;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPessoa.Pessoas;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.FrentesTrabalhoOrdemServico;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.FrentesTrabalhoPlanejamento;
using Solribex.Infrastructure.DependencyInversion;
using System.Collections.Generic;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder {
	
	/// <summary>
	/// Because it is internal and sealed, the builder can only be reached from inside this assembly
	/// and cannot be extended.
	/// </summary>
	internal sealed partial class ResponseMessageAdaptersContainerBuilder : ImmutableContainerBuilder {
	
		/// <summary>
		/// As an iterator, this method runs lazily: CreateSingleton is not called until the
		/// sequence is enumerated, and each enumeration calls it again and yields new registration
		/// objects.
		/// </summary>
		private static IEnumerable<ContainerRegistration> GetLocaisMissoesPessoasFrentesTrabalhoRegistrations() {
			// Each module group, here the farm one, registers its main adapter, a SomaReferencias
			// adapter and further adapters whose names are prefixed to the module's type name.
			yield return CreateSingleton<EmpresaFazendaDatabaseAdapter>();
			yield return CreateSingleton<FazendaDatabaseAdapter>();
			yield return CreateSingleton<NomeFazendaDatabaseAdapter>();
			yield return CreateSingleton<SomaReferenciasFazendaDatabaseAdapter>();
			
			yield return CreateSingleton<BlocoTalhaoDatabaseAdapter>();
			yield return CreateSingleton<NomeTalhaoDatabaseAdapter>();
			yield return CreateSingleton<SomaReferenciasTalhaoDatabaseAdapter>();
			yield return CreateSingleton<TalhaoDatabaseAdapter>();
			
			yield return CreateSingleton<ContratoOperacionalMissaoDatabaseAdapter>();
			yield return CreateSingleton<MissaoDatabaseAdapter>();
			yield return CreateSingleton<NomeMissaoDatabaseAdapter>();
			yield return CreateSingleton<SomaReferenciasMissaoDatabaseAdapter>();
			yield return CreateSingleton<TalhaoMissaoDatabaseAdapter>();
			
			yield return CreateSingleton<MissaoReceitaMissaoDatabaseAdapter>();
			yield return CreateSingleton<ReceitaMissaoDatabaseAdapter>();
			yield return CreateSingleton<ReceitaReceitaMissaoDatabaseAdapter>();
			yield return CreateSingleton<SomaReferenciasReceitaMissaoDatabaseAdapter>();
			
			yield return CreateSingleton<EmpresaPessoaDatabaseAdapter>();
			yield return CreateSingleton<NomePessoaDatabaseAdapter>();
			yield return CreateSingleton<PessoaDatabaseAdapter>();
			yield return CreateSingleton<SomaReferenciasPessoaDatabaseAdapter>();
			
			// The three work-front groups share one naming layout: the link type's adapter, that
			// same name prefixed once by each side (FrenteTrabalho and MicroPlanejamento,
			// OrdemServico or Planejamento), and a SomaReferencias adapter.
			yield return CreateSingleton<FrenteTrabalhoFrenteTrabalhoMicroPlanejamentoDatabaseAdapter>();
			yield return CreateSingleton<FrenteTrabalhoMicroPlanejamentoDatabaseAdapter>();
			yield return CreateSingleton<MicroPlanejamentoFrenteTrabalhoMicroPlanejamentoDatabaseAdapter>();
			yield return CreateSingleton<SomaReferenciasFrenteTrabalhoMicroPlanejamentoDatabaseAdapter>();
			
			yield return CreateSingleton<FrenteTrabalhoFrenteTrabalhoOrdemServicoDatabaseAdapter>();
			yield return CreateSingleton<FrenteTrabalhoOrdemServicoDatabaseAdapter>();
			yield return CreateSingleton<OrdemServicoFrenteTrabalhoOrdemServicoDatabaseAdapter>();
			yield return CreateSingleton<SomaReferenciasFrenteTrabalhoOrdemServicoDatabaseAdapter>();
			
			yield return CreateSingleton<FrenteTrabalhoFrenteTrabalhoPlanejamentoDatabaseAdapter>();
			yield return CreateSingleton<FrenteTrabalhoPlanejamentoDatabaseAdapter>();
			yield return CreateSingleton<PlanejamentoFrenteTrabalhoPlanejamentoDatabaseAdapter>();
			yield return CreateSingleton<SomaReferenciasFrenteTrabalhoPlanejamentoDatabaseAdapter>();
		}
	}
}
