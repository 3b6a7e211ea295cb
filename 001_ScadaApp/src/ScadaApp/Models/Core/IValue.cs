/*
 * Common contract for process values. Each one names its variable, its timestamp, its
 * ValueResolution and its SynchronizationState. Load takes another IValue, and Save returns an
 * FcWebService.PVValue for the web service.
 */
using System;
using System.ComponentModel;

namespace ScadaApp.Models.Core
{
    public interface IValue : INotifyPropertyChanged
    {
        void Load(IValue other);
        FcWebService.PVValue Save();

        VariableId VariableId { get; }
        DateTime Timestamp { get; }
        SynchronizationState SynchronizationState { get; }
        ValueResolution Resolution { get; }
    }
}
