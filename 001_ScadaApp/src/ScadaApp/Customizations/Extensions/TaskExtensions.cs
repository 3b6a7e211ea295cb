/*
 * Helpers for awaiting tasks without resuming on the captured synchronization context, plus a
 * fire-and-forget runner that routes failures to an error handler.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Microsoft.VisualStudio.Threading;
using ScadaApp.Services;

namespace ScadaApp.Customizations.Extensions
{
    public static class TaskExtensions
    {
        /// <summary>
        /// Async void lets callers skip awaiting; every exception goes to the handler, and is
        /// dropped when the handler is null.
        /// </summary>
        public static async void FireAndForgetAsyncSafe(this Task task, IErrorHandler handler)
        {
            try
            {
                await task.ConfigureAwait(false);
            }
            catch (Exception e)
            {
                handler?.HandleError(e);
            }
        }

        public static ConfiguredTaskAwaitable Cf(this Task task)
        {
            return task.ConfigureAwait(false);
        }

        public static ConfiguredTaskAwaitable<T> Cf<T>(this Task<T> task)
        {
            return task.ConfigureAwait(false);
        }
    }
}
