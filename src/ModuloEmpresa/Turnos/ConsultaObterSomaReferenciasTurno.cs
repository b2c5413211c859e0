/*
 * Returns the reference totals for one Turno. The request's integer Identidade is wrapped in an
 * IdentidadeTurno key and passed to a dependents-count query, which the factory builds once in the
 * constructor.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEmpresa.Turnos
{
    using System.Threading;
    using System.Threading.Tasks;
    using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Turnos;
    using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Turnos.Dados;
    using Solribex.Domain.Application.Messaging;
    using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
    using Solribex.Infrastructure.Database.RepositoryServicing;

    internal sealed class ConsultaObterSomaReferenciasTurno
        : QueryHandler<ObterSomaReferenciasTurno, SomaReferenciasTurno>
    {
        private readonly RepositoryQuery<IdentidadeTurno, SomaReferenciasTurno> calcularReferenciasQuery;

        public ConsultaObterSomaReferenciasTurno(CountDependentsFactory<Turno, IdentidadeTurno, SomaReferenciasTurno> obterSomaReferenciasFactory)
        {
            calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }

        public Task<SomaReferenciasTurno> Handle(ObterSomaReferenciasTurno request, CancellationToken cancellationToken)
        {
            // The raw identity is wrapped because the query is typed on IdentidadeTurno. In this
            // module, TurnoDatabaseAdapter.ToDbParameters is what turns that key into the
            // workshift idworkshift parameter.
            return calcularReferenciasQuery.Execute(new IdentidadeTurno(request.Identidade), cancellationToken);
        }
    }
}
