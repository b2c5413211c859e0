/*
 * Loads one ContratoTatico by its two-part key. Handle builds an IdentidadeContratoTatico from the
 * request's micro-planning and activity identities. It runs this key through a find-one query with
 * joins, which the factory creates once at construction.
 */
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using System.Threading;
using System.Threading.Tasks;
using System;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosTaticos.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloContrato.ContratosTaticos;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloContrato.ContratosTaticos
{
    internal sealed class ConsultaObterContratoTatico : QueryHandler<ObterContratoTatico, ContratoTatico>
    {
        private readonly RepositoryQuery<IdentidadeContratoTatico, ContratoTatico> findOneQuery;

        public ConsultaObterContratoTatico(FindOneJoinedFactory<ContratoTatico, IdentidadeContratoTatico> findOneFactory)
        {
            this.findOneQuery = findOneFactory.Create();
        }

        public async Task<ContratoTatico> Handle(ObterContratoTatico request, CancellationToken cancellationToken)
        {
            // ConfigureAwait(false) lets the continuation run without returning to the caller's
            // synchronization context.
            return await findOneQuery.Execute(new IdentidadeContratoTatico(request.IdentidadeMicroPlanejamento, request.IdentidadeAtividade), cancellationToken: cancellationToken).ConfigureAwait(false);
        }
    }
}
