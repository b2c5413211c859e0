// Stand-in for the company framework: states what a caller takes for granted.
using System;
using System.Diagnostics.CodeAnalysis;

namespace Solribex.Validation
{
    public static class Assumes
    {
        public static void NotNull<T>([NotNull] T? value) where T : class
        {
            if (value is null)
            {
                throw new InvalidOperationException($"A {typeof(T).Name} was assumed not to be null.");
            }
        }
    }
}
