/*
 * Splits a sequence into consecutive lists of at most chunkSize items by copying it to a list once
 * and slicing it with GetRange, keeping the original order.
 */
namespace ScadaApp
{
    using System.Collections.Generic;
    using System.Linq;

    internal static class ArrayExtensions
    {
        public static List<List<T>> Chunk<T>(this IEnumerable<T> arrayIn, int chunkSize)
        {
            List<T> arrayOut = arrayIn.ToList();
            var chunkedArray = new List<List<T>>();

            var count = arrayOut.Count;
            for (var i = 0; i < count; i += chunkSize)
            {
                // The last chunk takes whatever remains, so 7 items in chunks of 3 give sizes 3, 3
                // and 1.
                var size = (i + chunkSize <= count) ? chunkSize : count - i;
                chunkedArray.Add(arrayOut.GetRange(i, size));
            }

            return chunkedArray;
        }
    }
}
