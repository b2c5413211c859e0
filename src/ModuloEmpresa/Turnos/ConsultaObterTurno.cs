/*
 * Fetches a single joined Turno by its integer identity. The request's Identidade is wrapped in an
 * IdentidadeTurno and run through a find-one query, which is built once in the constructor.
 */
namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEmpresa.Turnos
{
    using System.Threading;
    using System.Threading.Tasks;
    using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Turnos;
    using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.Turnos.Dados;
    using Solribex.Domain.Application.Messaging;
    using Solribex.Infrastructure.Database.RepositoryServicing;
    using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

    internal sealed class ConsultaObterTurno : QueryHandler<ObterTurno, Turno>
    {
        private readonly RepositoryQuery<IdentidadeTurno, Turno> findOneQuery;

        public ConsultaObterTurno(FindOneJoinedFactory<Turno, IdentidadeTurno> findOneFactory)
        {
            findOneQuery = findOneFactory.Create();
        }

        public async Task<Turno> Handle(ObterTurno request, CancellationToken cancellationToken)
        {
            // The query expects an IdentidadeTurno, not a bare int, so the request value is
            // wrapped before each execution.
            return await findOneQuery.Execute(new IdentidadeTurno(request.Identidade), cancellationToken).ConfigureAwait(false);
        }
    }
}
