/*
 * Loads a single ItemChecklistImplemento by its identity. The constructor builds a joined find-one
 * query from the factory and keeps it. Each Handle call wraps the identity carried by the request
 * in the query's identity type and runs the stored query with it.
 */
using System.Threading.Tasks;
using System.Threading;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ChecklistsImplemento.Dados;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistImplemento;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloChecklist.ItensChecklistImplemento.Dados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Capacidade.Dominio.Campo.Consultas.ModuloChecklist.ChecklistsImplemento;
using static Solribex.Dominio.Infraestrutura.BancoDados.AdaptadorPaginacao;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.ModuloChecklist.ItensChecklistImplemento
{
    internal sealed class ConsultaObterItemChecklistImplemento : QueryHandler<ObterItemChecklistImplemento, ItemChecklistImplemento>
    {
        /// <summary>
        /// The query takes an IdentidadeItemChecklistImplemento and yields one joined
        /// ItemChecklistImplemento.
        /// </summary>
        private readonly RepositoryQuery<IdentidadeItemChecklistImplemento, ItemChecklistImplemento> findQuery;

        public ConsultaObterItemChecklistImplemento(FindOneJoinedFactory<ItemChecklistImplemento, IdentidadeItemChecklistImplemento> findOneFactory)
        {
            // The query is created once and reused for every request this instance handles.
            findQuery = findOneFactory
                .Create(); 
        }

        /// <summary>
        /// The target-typed new builds an IdentidadeItemChecklistImplemento from
        /// request.Identidade. The result and any behaviour on a missing row come entirely from the
        /// stored query.
        /// </summary>
        public Task<ItemChecklistImplemento> Handle(ObterItemChecklistImplemento request, CancellationToken cancellationToken) =>
            findQuery
                .Execute(new(request.Identidade), cancellationToken);
    }
}
