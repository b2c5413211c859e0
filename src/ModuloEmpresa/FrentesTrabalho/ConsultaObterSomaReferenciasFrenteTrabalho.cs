/*
 * Returns how many records of each kind reference one FrenteTrabalho. A count-dependents query is
 * created once from the injected factory and run for each request with the front's identity.
 * SomaReferenciasFrenteTrabalhoDatabaseAdapter implements the row-to-object mapping for this
 * result type, reading one id and five counts.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.FrentesTrabalho;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.FrentesTrabalho.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Dados = Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.FrentesTrabalho.Dados;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEmpresa.FrentesTrabalho
{
    internal sealed class ConsultaObterSomaReferenciasFrenteTrabalho : QueryHandler<ObterSomaReferenciasFrenteTrabalho, SomaReferenciasFrenteTrabalho>
    {
        private readonly RepositoryQuery<IdentidadeFrenteTrabalho, SomaReferenciasFrenteTrabalho> calcularReferenciasQuery;

        public ConsultaObterSomaReferenciasFrenteTrabalho(CountDependentsFactory<Dados.FrenteTrabalho, IdentidadeFrenteTrabalho, SomaReferenciasFrenteTrabalho> obterSomaReferenciasFactory) => calcularReferenciasQuery = obterSomaReferenciasFactory.Create();

        /// <summary>
        /// request.Identidade is wrapped in the key type the query is typed on. The resulting Task
        /// is handed back without awaiting.
        /// </summary>
        public Task<SomaReferenciasFrenteTrabalho> Handle(ObterSomaReferenciasFrenteTrabalho request, CancellationToken cancellationToken) => calcularReferenciasQuery.Execute(new IdentidadeFrenteTrabalho(request.Identidade), cancellationToken);
    }
}
