/*
 * Resolves the reference-sum result for one activity type by running a query that
 * CountDependentsFactory builds once in the constructor, typed on TipoAtividade, its identity and
 * SomaReferenciasTipoAtividade. Each request's identity is wrapped as IdentidadeTipoAtividade and
 * passed as the query key. The shape and content of the result therefore come from that factory's
 * query, not from this handler.
 */
using System.Threading;
using System.Threading.Tasks;

using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposAtividade;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposAtividade.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.TiposAtividade
{
    internal sealed class ConsultaObterSomaReferenciasTipoAtividade
        : QueryHandler<ObterSomaReferenciasTipoAtividade, SomaReferenciasTipoAtividade>
    {
        private readonly RepositoryQuery<IdentidadeTipoAtividade, SomaReferenciasTipoAtividade> calcularReferenciasQuery;

        public ConsultaObterSomaReferenciasTipoAtividade(CountDependentsFactory<Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.TiposAtividade.Dados.TipoAtividade, IdentidadeTipoAtividade, SomaReferenciasTipoAtividade> obterSomaReferenciasFactory)
        {
            this.calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }

        public Task<SomaReferenciasTipoAtividade> Handle(ObterSomaReferenciasTipoAtividade request, CancellationToken cancellationToken)
        {
            // The identity is wrapped with no checks here, so any value, including zero or a
            // negative number, reaches the query unchanged.
            return this.calcularReferenciasQuery.Execute(new IdentidadeTipoAtividade(request.Identidade), cancellationToken);
        }
    }
}
