// Stand-in for the company framework: a handler of a query, answered through MediatR.
using MediatR;

namespace Solribex.Domain.Application.Messaging
{
    public interface QueryHandler<in TRequest, TResponse> : IRequestHandler<TRequest, TResponse>
        where TRequest : IRequest<TResponse>
    {
    }
}
