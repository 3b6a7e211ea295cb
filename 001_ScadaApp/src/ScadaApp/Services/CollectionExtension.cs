/*
 * Extension that appends every item of one collection to another and returns the target so calls
 * can be chained.
 */
using System.Collections.Generic;

namespace ScadaApp.Services
{
    public static class CollectionExtension
    {
        public static ICollection<T> AddRange<T>(this ICollection<T> me, ICollection<T> range)
        {
            foreach (var c in range)
            {
                me.Add(c);
            }
            return me;
        }
    }
}
