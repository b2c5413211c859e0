// Stand-in for the company framework: builds an object from the current row of a query.
namespace Solribex.Infrastructure.Database.DataTransfer
{
    public interface DatabaseToObjectAdapter<T>
    {
        T FromDataReader(MappedDbDataReader reader);
    }
}
