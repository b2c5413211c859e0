/*
 * Builds an immutable dependency container from one combined list of registrations. The
 * constructor hands that list, with scope validation turned on, to the base builder. The list
 * joins dozens of per-area sequences, one from each Get…Registrations method, in a fixed order.
 */
using System.Linq;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.DependencyInversion.Builder
{
    internal sealed partial class ResponseMessageAdaptersContainerBuilder : ImmutableContainerBuilder
    {
        /// <summary>
        /// GetRegistrations is static because C# lets a base-constructor argument call only static
        /// members, since the instance does not exist yet.
        /// </summary>
        public ResponseMessageAdaptersContainerBuilder() : base(GetRegistrations(), validateScopes: true) { }

        /// <summary>
        /// Every Get…Registrations method runs as soon as this expression is evaluated, but Concat
        /// defers the walk over their items until the base enumerates the result. Items keep the
        /// listed order, and Concat keeps duplicates. An empty sequence adds nothing, while a null
        /// one makes Concat throw ArgumentNullException.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<ContainerRegistration> GetRegistrations() =>
            GetAplicativosRegistrations()
            .Concat(GetAtividadesRegistrations())
            .Concat(GetFrotasAtividadeRegistrations())
            .Concat(GetImplementosRegistrations())
            .Concat(GetImplementosOperacaoRegistrations())
            .Concat(GetOperacoesRegistrations())
            .Concat(GetReceitasOperacaoRegistrations())
            .Concat(GetTiposAtividadeRegistrations())
            .Concat(GetTiposImplementoRegistrations())
            .Concat(GetTiposImplementoAtividadeRegistrations())

            .Concat(GetChecklistsImplementoRegistrations())
            .Concat(GetChecklistsVeiculoRegistrations())
            .Concat(GetItensChecklistImplementoRegistrations())
            .Concat(GetItensChecklistVeiculoRegistrations())

            .Concat(GetConfiguracoesOperacaoRegistrations())
            .Concat(GetControladoresRegistrations())
            .Concat(GetProdutosAplicacaoRegistrations())
            .Concat(GetSecoesControladorRegistrations())
            .Concat(GetSecoesProdutoAplicacaoRegistrations())
            .Concat(GetSensoresConfiguracaoOperacaoRegistrations())
            .Concat(GetSensoresControladorRegistrations())
            .Concat(GetSensoresProdutoAplicacaoRegistrations())
            .Concat(GetSensoresSecaoProdutoAplicacaoRegistrations())

            .Concat(GetContratosEstrategicosRegistrations())
            .Concat(GetContratosOperacionaisRegistrations())
            .Concat(GetContratosTaticosRegistrations())
            .Concat(GetReceitasContratoOperacionalRegistrations())
            .Concat(GetEmpresasRegistrations())
            .Concat(GetFrentesTrabalhoRegistrations())
            .Concat(GetTurnosRegistrations())

            .Concat(GetEventosAlarmeRegistrations())
            .Concat(GetEventosGastoRegistrations())
            .Concat(GetEventosBlocosRegistrations())

            .Concat(GetLocaisMissoesPessoasFrentesTrabalhoRegistrations())

            .Concat(GetPlanejamentosProdutosDispositivosRegistrations())


            .Concat(GetFrotasRegistrations())
            .Concat(GetVeiculosRegistrations());
    }
}
