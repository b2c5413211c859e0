// Stand-in for the company framework: awaits a task without returning to the caller's context.
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

public static class _ThreadingExtensions
{
    public static ConfiguredTaskAwaitable<T> NoSync<T>(this Task<T> task) => task.ConfigureAwait(false);
}
