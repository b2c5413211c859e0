/*
 * Answers the ContarNumeroAplicativos message with the total count of Aplicativo records as a
 * long. The count query is built once from the injected factory in the constructor and then reused
 * for every request. The request carries nothing that the query uses.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Aplicativos;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Aplicativos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Dados = Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Aplicativos.Dados;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloAtividade.Aplicativos
{
  internal sealed class ConsultaContarNumeroAplicativos
    : QueryHandler<Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Aplicativos.ContarNumeroAplicativos, long>
  {
    /// <summary>
    /// Takes Void as input, so no value from the request reaches the count.
    /// </summary>
    private readonly RepositoryQuery<Void, long> countQuery;

    public ConsultaContarNumeroAplicativos(CountAllFactory<Dados.Aplicativo> countAllFactory) =>
      countQuery = countAllFactory.Create();

    public Task<long> Handle(
      Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Aplicativos.ContarNumeroAplicativos request,
      CancellationToken cancellationToken) => countQuery.Execute(cancellationToken);
  }
}
