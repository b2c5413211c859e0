// Stand-in for the company framework: turns an object into the column values that a query filters on.
using System.Collections.Generic;

namespace Solribex.Infrastructure.Database.DataTransfer
{
    public interface ObjectToDatabaseAdapter<T>
    {
        IEnumerable<DbParameterDefinition> ToDbParameters(T value);
    }
}
