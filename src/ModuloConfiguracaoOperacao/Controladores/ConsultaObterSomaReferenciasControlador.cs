/*
 * Counts how many records reference one controller by wrapping the request's Identidade in
 * IdentidadeControlador and running a dependents-count query whose result type is
 * SomaReferenciasControlador.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.Controladores;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloConfiguracaoOperacao.Controladores.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloConfiguracaoOperacao.Controladores
{
    internal sealed class ConsultaObterSomaReferenciasControlador
        : QueryHandler<ObterSomaReferenciasControlador, SomaReferenciasControlador>
    {
        private readonly RepositoryQuery<IdentidadeControlador, SomaReferenciasControlador> calcularReferenciasQuery;
        public ConsultaObterSomaReferenciasControlador(CountDependentsFactory<Controlador, IdentidadeControlador, SomaReferenciasControlador> obterSomaReferenciasFactory)
        {
            // The query is created once here and shared by every Handle call on this instance.
            calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }
        public Task<SomaReferenciasControlador> Handle(ObterSomaReferenciasControlador request, CancellationToken cancellationToken)
        {
            // The task is returned without awaiting it, so any failure from the query reaches
            // whoever awaits it.
            return calcularReferenciasQuery.Execute(new IdentidadeControlador(request.Identidade), cancellationToken);
        }
    }
}
