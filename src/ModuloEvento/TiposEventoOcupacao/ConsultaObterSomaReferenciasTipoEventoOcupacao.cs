/*
 * Gets the reference totals of one occupation event type. A query built once by the
 * count-dependents factory takes an IdentidadeTipoEventoOcupacao and yields a
 * SomaReferenciasTipoEventoOcupacao. In this folder,
 * SomaReferenciasTipoEventoOcupacaoDatabaseAdapter reads such a result from the
 * idocupationeventtype and count_ocupationevent columns.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoOcupacao;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEvento.TiposEventoOcupacao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEvento.TiposEventoOcupacao
{
    internal sealed class ConsultaObterSomaReferenciasTipoEventoOcupacao :
        QueryHandler<ObterSomaReferenciasTipoEventoOcupacao, SomaReferenciasTipoEventoOcupacao>
    {
        private readonly RepositoryQuery<IdentidadeTipoEventoOcupacao, SomaReferenciasTipoEventoOcupacao> calcularReferenciasQuery;

        public ConsultaObterSomaReferenciasTipoEventoOcupacao(
            CountDependentsFactory<TipoEventoOcupacao, IdentidadeTipoEventoOcupacao, SomaReferenciasTipoEventoOcupacao> obterSomaReferenciasFactory)
        {
            calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }

        public Task<SomaReferenciasTipoEventoOcupacao> Handle(ObterSomaReferenciasTipoEventoOcupacao request, CancellationToken cancellationToken)
        {
            // request.Identidade is passed to the IdentidadeTipoEventoOcupacao constructor, which
            // takes an int. The query's task is then returned without awaiting.
            return calcularReferenciasQuery.Execute(new IdentidadeTipoEventoOcupacao(request.Identidade), cancellationToken);
        }
    }
}
