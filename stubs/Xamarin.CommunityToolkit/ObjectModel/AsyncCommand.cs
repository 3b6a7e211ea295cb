// Stands in for AsyncCommand and AsyncCommand<T> of the Xamarin.CommunityToolkit package
// (namespace Xamarin.CommunityToolkit.ObjectModel): an ICommand that runs a Task, with the
// constructor shapes the app uses.
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel.Internals;

namespace Xamarin.CommunityToolkit.ObjectModel
{
    public class AsyncCommand : BaseCommand<object>, ICommand
    {
        readonly Func<Task> execute;

        public AsyncCommand(Func<Task> execute, Func<object, bool> canExecute = null, Action<Exception> onException = null, bool continueOnCapturedContext = false, bool allowsMultipleExecutions = true)
            : base(canExecute, onException, continueOnCapturedContext, allowsMultipleExecutions)
        {
            this.execute = execute ?? throw new ArgumentNullException(nameof(execute));
        }

        public AsyncCommand(Func<Task> execute, Func<bool> canExecute, Action<Exception> onException = null, bool continueOnCapturedContext = false, bool allowsMultipleExecutions = true)
            : this(execute, canExecute == null ? null : _ => canExecute(), onException, continueOnCapturedContext, allowsMultipleExecutions)
        {
        }

        public void Execute(object parameter) => Run(execute);
    }

    public class AsyncCommand<T> : BaseCommand<object>, ICommand
    {
        readonly Func<T, Task> execute;

        public AsyncCommand(Func<T, Task> execute, Func<object, bool> canExecute = null, Action<Exception> onException = null, bool continueOnCapturedContext = false, bool allowsMultipleExecutions = true)
            : base(canExecute, onException, continueOnCapturedContext, allowsMultipleExecutions)
        {
            this.execute = execute ?? throw new ArgumentNullException(nameof(execute));
        }

        // A parameter of another type than T is refused, as the package does; null is passed on
        // as default(T) when T is a reference type.
        public void Execute(object parameter)
        {
            if (parameter is T value)
                Run(() => execute(value));
            else if (parameter == null && !typeof(T).IsValueType)
                Run(() => execute(default));
            else
                throw new ArgumentException($"The command parameter must be of type {typeof(T).FullName}, but was {parameter?.GetType().FullName ?? "null"}.", nameof(parameter));
        }
    }
}
