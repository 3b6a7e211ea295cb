/*
 * Hands out increasing integer IDs, starting at 1, atomically across threads.
 */
using System.Threading;

namespace ScadaApp.Android
{
    public static class IntentId
    {
        private static int _id = 0;

        public static int Get()
        {
            return Interlocked.Increment(ref _id);
        }
    }
}
