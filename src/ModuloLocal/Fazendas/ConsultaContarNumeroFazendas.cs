/*
 * Answers a request for the total number of farms by running a count query over every Fazenda;
 * nothing in the request message is used.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Fazendas;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloLocal.Fazendas.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloLocal.Fazendas
{
  internal sealed class ConsultaContarNumeroFazendas
    : QueryHandler<ContarNumeroFazendas, long>
  {
    /// <summary>
    /// The count query takes Void as input, so it is built once in the constructor and reused for
    /// every request without arguments.
    /// </summary>
    private readonly RepositoryQuery<Void, long> countQuery;

    public ConsultaContarNumeroFazendas(CountAllFactory<Fazenda> countAllFactory)
    {
      countQuery = countAllFactory.Create();
    }
    
    public Task<long> Handle(
      ContarNumeroFazendas request, CancellationToken cancellationToken)
    {
      return countQuery.Execute(cancellationToken);
    }
  }
}
