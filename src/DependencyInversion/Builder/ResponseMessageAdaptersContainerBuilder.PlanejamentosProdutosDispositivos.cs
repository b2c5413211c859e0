/*
 * Yields one registration per query database adapter, grouped into blocks that follow the order of
 * the imported module namespaces. The single iterator is the whole contract with the main part:
 * the main part concatenates the returned sequence, and each adapter type appears exactly once in it.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.MicroPlanejamentos;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.Motoristas;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.OrdensServico;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloPlanejamento.Planejamentos;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.CategoriasProduto;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.Produtos;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.Receitas;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.TiposProduto;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloVeiculo.Dispositivos;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    /// <summary>
    /// Sealed and internal, so this list can only change here and is reachable only from inside
    /// this assembly.
    /// </summary>
    internal sealed partial class ResponseMessageAdaptersContainerBuilder : ImmutableContainerBuilder
    {
        /// <summary>
        /// As an iterator, the body runs only when the sequence is enumerated, and runs again,
        /// calling CreateSingleton anew, on every enumeration. Merely calling the method creates
        /// nothing.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetPlanejamentosProdutosDispositivosRegistrations()
        {
            // Each block matches one using directive, in the same order, with adapters sorted
            // alphabetically inside it. A new adapter needs one yield in its module's block.
            yield return CreateSingleton<MicroPlanejamentoDatabaseAdapter>();
            yield return CreateSingleton<NomeMicroPlanejamentoDatabaseAdapter>();
            yield return CreateSingleton<PlanejamentoMicroPlanejamentoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasMicroPlanejamentoDatabaseAdapter>();

            // Unlike the other blocks, the driver block has no Nome adapter; its extra adapters
            // are Pessoa and Veiculo.
            yield return CreateSingleton<MotoristaDatabaseAdapter>();
            yield return CreateSingleton<PessoaMotoristaDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasMotoristaDatabaseAdapter>();
            yield return CreateSingleton<VeiculoMotoristaDatabaseAdapter>();

            yield return CreateSingleton<MicroPlanejamentoOrdemServicoDatabaseAdapter>();
            yield return CreateSingleton<NomeOrdemServicoDatabaseAdapter>();
            yield return CreateSingleton<OrdemServicoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasOrdemServicoDatabaseAdapter>();

            yield return CreateSingleton<NomePlanejamentoDatabaseAdapter>();
            yield return CreateSingleton<PlanejamentoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasPlanejamentoDatabaseAdapter>();

            yield return CreateSingleton<CategoriaProdutoDatabaseAdapter>();
            yield return CreateSingleton<NomeCategoriaProdutoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasCategoriaProdutoDatabaseAdapter>();

            yield return CreateSingleton<NomeProdutoDatabaseAdapter>();
            yield return CreateSingleton<ProdutoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasProdutoDatabaseAdapter>();
            yield return CreateSingleton<TipoProdutoProdutoDatabaseAdapter>();

            yield return CreateSingleton<NomeReceitaDatabaseAdapter>();
            yield return CreateSingleton<ReceitaDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasReceitaDatabaseAdapter>();

            // The product type block has four registrations, like the micro-planning, driver and
            // service order blocks. The planning, category and recipe blocks have three.
            yield return CreateSingleton<CategoriaProdutoTipoProdutoDatabaseAdapter>();
            yield return CreateSingleton<NomeTipoProdutoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasTipoProdutoDatabaseAdapter>();
            yield return CreateSingleton<TipoProdutoDatabaseAdapter>();

            // The device block is the largest, with five, and closes the sequence. An adapter left
            // out of this list is not registered by this builder.
            yield return CreateSingleton<DispositivoDatabaseAdapter>();
            yield return CreateSingleton<EmpresaDispositivoDatabaseAdapter>();
            yield return CreateSingleton<FrenteTrabalhoDispositivoDatabaseAdapter>();
            yield return CreateSingleton<NomeDispositivoDatabaseAdapter>();
            yield return CreateSingleton<SomaReferenciasDispositivoDatabaseAdapter>();
        }
    }
}
