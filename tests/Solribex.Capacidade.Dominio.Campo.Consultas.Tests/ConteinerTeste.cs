/*
 * Closes IRequestHandler<,> over each exported request of the messages assembly and its response
 * type, and expects the shared container to resolve all 303.
 */
using System;
using System.Linq;
using MediatR;
using Solribex.Capacidade.Aplicacao.Campo.Mensagens.ModuloAtividade.Aplicativos;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Consultas.Tests
{
    public sealed class ConteinerTeste : ConsultaTeste
    {
        [Fact]
        public void OConteinerTemUmaConsultaParaCadaPedido()
        {
            var pedidos = typeof(ContarNumeroAplicativos).Assembly.GetExportedTypes()
                .Where(tipo => typeof(IBaseRequest).IsAssignableFrom(tipo))
                .ToList();

            var semConsulta = pedidos
                .Where(pedido =>
                {
                    // Single throws, failing the test, when a request implements IRequest<T> for
                    // no T or for more than one.
                    Type resposta = pedido.GetInterfaces().Single(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IRequest<>)).GetGenericArguments()[0];
                    return Resolver(typeof(IRequestHandler<,>).MakeGenericType(pedido, resposta)) is null;
                })
                .Select(pedido => pedido.Name);

            Assert.Equal(303, pedidos.Count);
            Assert.Empty(semConsulta);
        }
    }
}
