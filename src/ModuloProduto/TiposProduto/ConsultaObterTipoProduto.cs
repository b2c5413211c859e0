/*
 * Looks up a single product type by identity using a joined find-one query built once in the
 * constructor. Handle wraps the request's Identidade in IdentidadeTipoProduto and returns the
 * query's task without awaiting it.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloProduto.TiposProduto
{
    internal sealed class ConsultaObterTipoProduto : QueryHandler<ObterTipoProduto, Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto.Dados.TipoProduto>
    {
        private readonly RepositoryQuery<IdentidadeTipoProduto, Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto.Dados.TipoProduto> findQuery;

        public ConsultaObterTipoProduto(
            FindOneJoinedFactory<Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto.Dados.TipoProduto, IdentidadeTipoProduto> findOneFactory)
        {
            findQuery = findOneFactory.Create();
        }

        /// <summary>
        /// No null check happens here, so whatever the query yields for an unknown identity reaches
        /// the caller unchanged.
        /// </summary>
        public Task<Aplicacao.Campo.Mensagens.ModuloProduto.TiposProduto.Dados.TipoProduto>
            Handle(ObterTipoProduto request, CancellationToken cancellationToken) =>
            findQuery.Execute(new IdentidadeTipoProduto(request.Identidade), cancellationToken);
    }
}
