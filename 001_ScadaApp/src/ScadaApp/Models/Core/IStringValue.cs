/*
 * Text variant of IValue that exposes its content as a read-only string.
 */
using System.ComponentModel;

namespace ScadaApp.Models.Core
{
    public interface IStringValue : IValue, INotifyPropertyChanged
    {
        string Text { get; }
    }
}
