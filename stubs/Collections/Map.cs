// Stand-in for the company framework: a one-to-one map; keys and values are each unique under their own comparer.
using System.Collections;
using System.Collections.Generic;

namespace Solribex.Collections
{
    public sealed class Map<TKey, TValue> : IEnumerable<KeyValuePair<TKey, TValue>>
        where TKey : notnull
        where TValue : notnull
    {
        public Map(IEqualityComparer<TKey> keyComparer, IEqualityComparer<TValue> valueComparer)
        {
            forward = new Dictionary<TKey, TValue>(keyComparer);
            reverse = new Dictionary<TValue, TKey>(valueComparer);
        }

        public void Add(TKey key, TValue value)
        {
            reverse.Add(value, key);
            forward.Add(key, value);
        }

        public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator() => forward.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        private readonly Dictionary<TKey, TValue> forward;
        private readonly Dictionary<TValue, TKey> reverse;
    }
}
