/*
 * Fetches a single FrenteTrabalho by identity for an ObterFrenteTrabalho request, using a find-one
 * query keyed by IdentidadeFrenteTrabalho. FrenteTrabalhoDatabaseAdapter implements the matching
 * conversions, from that key to a parameter and from a row to the record.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.FrentesTrabalho;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.FrentesTrabalho.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Dados = Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloEmpresa.FrentesTrabalho.Dados;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloEmpresa.FrentesTrabalho
{
    internal sealed class ConsultaObterFrenteTrabalho : QueryHandler<ObterFrenteTrabalho, Dados.FrenteTrabalho>
    {

        private readonly RepositoryQuery<IdentidadeFrenteTrabalho, Dados.FrenteTrabalho> findOneQuery;

        public ConsultaObterFrenteTrabalho(FindOneFactory<Dados.FrenteTrabalho, IdentidadeFrenteTrabalho> findOneFactory) => findOneQuery = findOneFactory.Create();

        /// <summary>
        /// Wraps request.Identidade in IdentidadeFrenteTrabalho before the call; for an Identidade
        /// of 7, the key's Valor is 7.
        /// </summary>
        public async Task<Dados.FrenteTrabalho> Handle(ObterFrenteTrabalho request, CancellationToken cancellationToken) => await findOneQuery.Execute(new IdentidadeFrenteTrabalho(request.Identidade), cancellationToken).ConfigureAwait(false);
    }
}
