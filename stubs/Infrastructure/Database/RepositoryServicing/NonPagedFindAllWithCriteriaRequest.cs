// Stand-in for the company framework: asks for all rows that meet a condition.
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Infrastructure.Database.RepositoryServicing
{
    public sealed class NonPagedFindAllWithCriteriaRequest
    {
        public NonPagedFindAllWithCriteriaRequest(MatchCriteria criteria)
        {
            Criteria = criteria;
        }

        internal MatchCriteria Criteria { get; }
    }
}
