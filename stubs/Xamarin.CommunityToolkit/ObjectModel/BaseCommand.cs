// Stands in for Xamarin.CommunityToolkit.ObjectModel.Internals.BaseCommand<TCanExecute> of the
// Xamarin.CommunityToolkit package: the base of AsyncCommand and AsyncCommand<T>. It holds the
// canExecute check, counts running executions (so a command that does not allow multiple
// executions can't be executed while it runs) and hands an exception of the task to onException.
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Xamarin.CommunityToolkit.ObjectModel.Internals
{
    public abstract class BaseCommand<TCanExecute>
    {
        readonly Func<TCanExecute, bool> canExecute;
        readonly Action<Exception> onException;
        readonly bool continueOnCapturedContext;
        readonly bool allowsMultipleExecutions;
        int executionCount;

        private protected BaseCommand(Func<TCanExecute, bool> canExecute, Action<Exception> onException, bool continueOnCapturedContext, bool allowsMultipleExecutions)
        {
            this.canExecute = canExecute;
            this.onException = onException;
            this.continueOnCapturedContext = continueOnCapturedContext;
            this.allowsMultipleExecutions = allowsMultipleExecutions;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(TCanExecute parameter)
        {
            if (!allowsMultipleExecutions && Volatile.Read(ref executionCount) > 0)
                return false;

            return canExecute?.Invoke(parameter) ?? true;
        }

        public void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);

        // Runs the task without the caller waiting for it, as ICommand.Execute does. An exception
        // of the task goes to onException; without onException it is rethrown (async void), as
        // the package does.
        private protected async void Run(Func<Task> execute)
        {
            try
            {
                if (Interlocked.Increment(ref executionCount) == 1 && !allowsMultipleExecutions)
                    RaiseCanExecuteChanged();

                try
                {
                    await execute().ConfigureAwait(continueOnCapturedContext);
                }
                finally
                {
                    if (Interlocked.Decrement(ref executionCount) == 0 && !allowsMultipleExecutions)
                        RaiseCanExecuteChanged();
                }
            }
            catch (Exception ex) when (onException != null)
            {
                onException(ex);
            }
        }
    }
}
