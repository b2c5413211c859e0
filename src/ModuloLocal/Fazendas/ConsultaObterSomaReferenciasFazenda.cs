/*
 * Returns, for one farm, the count of records that reference it: the request's Identidade becomes
 * an IdentidadeFazenda and is given to a query built once from a dependents-count factory typed to
 * Fazenda with IdentidadeFazenda as key.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Fazendas;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Fazendas.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloLocal.Fazendas
{
  internal sealed class ConsultaObterSomaReferenciasFazenda
    : QueryHandler<ObterSomaReferenciasFazenda, SomaReferenciasFazenda>
  {
    private readonly RepositoryQuery<IdentidadeFazenda, SomaReferenciasFazenda>
      calcularReferenciasQuery;
    
    public ConsultaObterSomaReferenciasFazenda(
      CountDependentsFactory<Fazenda, IdentidadeFazenda, SomaReferenciasFazenda>
        obterSomaReferenciasFactory)
    {
      calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
    }
    
    public Task<SomaReferenciasFazenda> Handle(
      ObterSomaReferenciasFazenda request, CancellationToken cancellationToken)
    {
      // The task is returned without awaiting, so no extra async state machine is created and any
      // fault surfaces when the caller awaits it.
      return calcularReferenciasQuery.Execute(new IdentidadeFazenda(request.Identidade), cancellationToken);
    }
  }
}
