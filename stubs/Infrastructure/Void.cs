// Stand-in for the company framework: the input of a query that takes none.
namespace Solribex.Infrastructure
{
    public sealed class Void
    {
        public static readonly Void Value = new Void();

        private Void()
        {
        }
    }
}
