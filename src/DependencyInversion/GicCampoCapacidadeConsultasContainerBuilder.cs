/*
 * Assembles one fixed, ordered sequence of 53 sub-builders and passes it to the base container
 * builder through a parameterless constructor. A static iterator produces that sequence, so no
 * instance state is involved. The order of the yield lines is the only ordering information the
 * base receives.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion
{
    /// <summary>
    /// Sealed, so the set of sub-builders can only be changed by editing the list below, not by
    /// overriding it in a subclass.
    /// </summary>
    public sealed class GicCampoCapacidadeConsultasContainerBuilder : ImmutableContainerBuilder
    {
        /// <summary>
        /// The argument comes from a static method because instance members cannot be reached
        /// inside a base constructor initializer.
        /// </summary>
        public GicCampoCapacidadeConsultasContainerBuilder() : base(GetBuilders())
        {
        }

        /// <summary>
        /// Because this is an iterator, no builder is created until the sequence is enumerated.
        /// Every separate enumeration creates fresh instances of all 53 builders.
        /// </summary>
        private static IEnumerable<ContainerBuilder> GetBuilders()
        {
            // Consumers receive the builders in exactly this yield order, so moving a line changes
            // that builder's position in the sequence.
            yield return new ResponseMessageAdaptersContainerBuilder();
            yield return new TableMappingContainerBuilder();

            // The blank lines between groups are only visual; the method still returns a single
            // flat sequence.
            yield return new AplicativosContainerBuilder();
            yield return new AtividadesContainerBuilder();
            yield return new ImplementosContainerBuilder();
            yield return new OperacoesContainerBuilder();
            yield return new ImplementosOperacaoContainerBuilder();
            yield return new TiposImplementoAtividadeContainerBuilder();
            yield return new FrotasAtividadeContainerBuilder();
            yield return new ReceitasOperacaoContainerBuilder();
            yield return new TiposAtividadeContainerBuilder();
            yield return new TiposImplementoContainerBuilder();

            yield return new EmpresasContainerBuilder();
            yield return new FrentesTrabalhoContainerBuilder();
            yield return new TurnosContainerBuilder();
            yield return new EventosContainerBuilder();
            yield return new BlocosContainerBuilder();
            yield return new FazendasContainerBuilder();
            yield return new TalhoesContainerBuilder();
            yield return new MissoesContainerBuilder();
            yield return new ReceitasMissaoContainerBuilder();
            yield return new PessoasContainerBuilder();
            yield return new PlanejamentosContainerBuilder();
            yield return new FrentesTrabalhoPlanejamentoContainerBuilder();
            yield return new MicroPlanejamentosContainerBuilder();
            yield return new FrentesTrabalhoMicroPlanejamentoContainerBuilder();
            yield return new OrdensServicoContainerBuilder();
            yield return new FrentesTrabalhoOrdemServicoContainerBuilder();
            yield return new MotoristasContainerBuilder();

            yield return new CategoriasProdutoContainerBuilder();
            yield return new ProdutosContainerBuilder();
            yield return new ReceitasContainerBuilder();
            yield return new TiposProdutoContainerBuilder();

            yield return new DispositivosContainerBuilder();
            yield return new FrotasContainerBuilder();
            yield return new VeiculosContainerBuilder();

            // This last group holds 17 builders, the same count as the group that starts with the
            // companies builder above.
            yield return new ContratoEstrategicoContainerBuilder();
            yield return new ContratoTaticoContainerBuilder();
            yield return new ContratoOperacionalContainerBuilder();
            yield return new ReceitasContratoOperacionalContainerBuilder();
            yield return new ChecklistsImplementoContainerBuilder();
            yield return new ChecklistsVeiculoContainerBuilder();
            yield return new ItensChecklistImplementoContainerBuilder();
            yield return new ItensChecklistVeiculoContainerBuilder();
            yield return new ConfiguracoesOperacaoContainerBuilder();
            yield return new ProdutosAplicacaoContainerBuilder();
            yield return new SecoesProdutoAplicacaoContainerBuilder();
            yield return new ControladoresConfiguracaoContainerBuilder();
            yield return new SecoesControladorContainerBuilder();
            yield return new SensoresConfiguracaoOperacaoContainerBuilder();
            yield return new SensoresControladorContainerBuilder();
            yield return new SensoresProdutoAplicacaoContainerBuilder();
            // This is the final item and enumeration ends after it, so each new builder needs its
            // own yield line inside this method.
            yield return new SensoresSecaoProdutoAplicacaoContainerBuilder();
        }
    }
}
