using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ScadaApp.Models
{
    /// <summary>
    /// Base model class implementing the <see cref="INotifyPropertyChanged"/> interface
    /// </summary>
    public abstract class BaseModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Constructs a new <see cref="BaseModel"/>
        /// </summary>
        public BaseModel() { }

        /// <summary>
        /// Event raised after a property value has changed
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Sets the backing store of a property and raises the <see cref="PropertyChanged"/> event
        /// only if the value changed.
        /// </summary>
        /// <typeparam name="T">Type of the property value</typeparam>
        /// <param name="backingStore">Reference to the backing field of the property</param>
        /// <param name="value">New value of the property</param>
        /// <param name="propertyName">Automatically provided name of the property</param>
        protected bool SetProperty<T>(ref T backingStore, T value,
            [CallerMemberName] string propertyName = "")
        {
            // Comparing first means assigning an equal value raises no event, so bindings are not
            // refreshed for no-op writes and the return value tells callers whether anything
            // changed.
            if (EqualityComparer<T>.Default.Equals(backingStore, value))
                return false;

            backingStore = value;
            RaisePropertyChanged(propertyName);
            return true;
        }

        /// <summary>
        /// Raises the <see cref="PropertyChanged"/> event
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            // Copying the handler through the null-conditional call avoids a race if the last
            // subscriber detaches between the check and the invocation.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
