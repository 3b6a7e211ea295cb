/*
 * Base class that raises PropertyChanged for view-model properties and gives subclasses a hook
 * after each real change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ScadaApp.ViewModels
{
    public abstract class ViewModel : INotifyPropertyChanged
    {
        private bool _isBusy;

        public bool IsBusy
        {
            get => _isBusy;
            set => SetProperty(ref _isBusy, value);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Returns false and raises nothing when the new value equals the stored one by the type's
        /// default comparer; otherwise it stores the value, raises PropertyChanged, then calls
        /// OnPropertyChanged, and returns true. CallerMemberName supplies the calling property's
        /// name.
        /// </summary>
        protected bool SetProperty<T>(ref T backingStore, T value,[CallerMemberName]string propertyName = "")
        {
            if (EqualityComparer<T>.Default.Equals(backingStore, value)) return false;
            backingStore = value;
            RaisePropertyChanged(propertyName);
            OnPropertyChanged(propertyName);
            return true;
        }


        /// <summary>
        /// Uri fields bind to this overload rather than the generic one; values are compared by
        /// their string form, so two null Uris, or two instances built from the same text, count as
        /// unchanged.
        /// </summary>
        protected bool SetProperty(ref Uri backingStore, Uri value, [CallerMemberName] string propertyName = "")
        {
            if (backingStore?.ToString() == value?.ToString()) return false;
            backingStore = value;
            RaisePropertyChanged(propertyName);
            OnPropertyChanged(propertyName);
            return true;
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this,new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Runs after PropertyChanged has been raised for each changed property; it is empty here
        /// so subclasses can react without subscribing to their own event.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
        }
    }
}
