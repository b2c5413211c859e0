/*
 * Answers ObterSomaReferenciasDispositivo requests without using any query. It returns a result
 * built only from the requested identity.
 */
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Dispositivos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloVeiculo.Dispositivos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using System.Threading;
using System.Threading.Tasks;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloVeiculo.Dispositivos
{
    internal sealed class ConsultaObterSomaReferenciasDispositivo
        : QueryHandler<ObterSomaReferenciasDispositivo, SomaReferenciasDispositivo>
    {
        public Task<SomaReferenciasDispositivo> Handle(ObterSomaReferenciasDispositivo request,
            CancellationToken cancellationToken)
        {
            // No database is touched here; Task.FromResult hands back an already completed task
            // that holds only the id.
            return Task.FromResult(new SomaReferenciasDispositivo(request.Identidade));
        }
    }
}
