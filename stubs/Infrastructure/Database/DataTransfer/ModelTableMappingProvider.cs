// Stand-in for the company framework: tells which table holds a model.
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Infrastructure.Database.DataTransfer
{
    public class ModelTableMappingProvider<TModel, TTableMapping> where TTableMapping : TableMapping
    {
        public ModelTableMappingProvider(TTableMapping tableMapping)
        {
            TableMapping = tableMapping;
        }

        public TableMapping TableMapping { get; }
    }
}
