/*
 * Rounds a DateTime to the nearest multiple of a tick count, measured within its time of day.
 */
using System;

namespace ScadaApp.Controls
{
    public static class DateTimeExtensions
    {
        /// <summary>
        /// Rounds timestamp to multiple of given ticks.
        /// </summary>
        public static DateTime RoundToMultipleOf(this DateTime timestamp, long ticks)
        {
            var timePart = timestamp.TimeOfDay.Ticks;
            var complement = ticks - timePart % ticks;

            // Example with ticks 10: a time part of 13 gives complement 7, which becomes -3, so
            // the result is 10. A time part of 17 gives +3, so 20. An exact half, 15, rounds down
            // to 10.
            if (complement >= ticks/2)
                complement -= ticks;

            return timestamp += new TimeSpan(complement);
        }
    }
}
