// Stand-in for the company framework: the dates that the database keeps as Unix time in milliseconds.
using System;

namespace Solribex.Infrastructure.Database.DataTransfer
{
    public static class DateTimeTransform
    {
        public static DateTime FromUnixTimeMilliseconds(this long unixTimeMilliseconds)
        {
            return DateTimeOffset.FromUnixTimeMilliseconds(unixTimeMilliseconds).UtcDateTime;
        }
    }
}
