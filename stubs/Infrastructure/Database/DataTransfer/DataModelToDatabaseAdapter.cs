// Stand-in for the company framework: an adapter both ways, which names the column of each property.
using System.Collections.Generic;
using Solribex.Collections;

namespace Solribex.Infrastructure.Database.DataTransfer
{
    public abstract class DataModelToDatabaseAdapter<T> : DatabaseToObjectAdapter<T>, ObjectToDatabaseAdapter<T>
    {
        protected abstract Map<string, string> DtoPropertyNameAndColumnNameMap { get; }

        public abstract T FromDataReader(MappedDbDataReader reader);

        public abstract IEnumerable<DbParameterDefinition> ToDbParameters(T value);
    }
}
