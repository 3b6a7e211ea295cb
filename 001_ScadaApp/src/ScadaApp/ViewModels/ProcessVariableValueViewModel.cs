/*
 * Turns a process variable and its current value into display strings for a timestamp, value,
 * unit, amount and amount unit, plus a synchronization flag. Both sources are observed: any
 * property change on the variable reloads the unit, and any change on the value reloads the value
 * fields. The formatting depends on the variable's concrete type, which also fixes the value
 * interface that the value is cast to.
 */
namespace ScadaApp.ViewModels
{
    using System;
    using System.ComponentModel;
    using ScadaApp.Models.Core;

    public class ProcessVariableValueViewModel : ViewModel
    {
        private Variable _processVariable;
        private IValue _processValue;
        private DateTime? _timestamp;
        private string _value;
        private string _unit;
        private string _amount;
        private string _amountUnit;
        private bool _isSynchronized;

        public ProcessVariableValueViewModel(Variable variable, IValue value)
        {
            // The variable is set first because LoadProcessValue, triggered by the next line,
            // switches on it. The value may be null.
            ProcessVariable = variable ?? throw new ArgumentNullException(nameof(variable));
            ProcessValue = value;
        }

        public Variable ProcessVariable
        {
            get => _processVariable;
            private set
            {
                // The old variable is unsubscribed only when it is actually being replaced, so
                // assigning the same instance keeps exactly one subscription.
                if (_processVariable != value && _processVariable != null)
                {
                    _processVariable.PropertyChanged -= _processVariable_PropertyChanged;
                }

                if (SetProperty(ref _processVariable, value) && _processVariable != null)
                {
                    _processVariable.PropertyChanged += _processVariable_PropertyChanged;
                    LoadProcessVariable();
                }
            }
        }

        public IValue ProcessValue
        {
            get => _processValue;
            private set
            {
                if (_processValue != value && _processValue != null)
                {
                    _processValue.PropertyChanged -= _processValue_PropertyChanged;
                }

                // LoadProcessValue also runs when the value becomes null, which blanks the
                // displayed fields.
                if (SetProperty(ref _processValue, value))
                {
                    if (_processValue != null)
                    {
                        _processValue.PropertyChanged += _processValue_PropertyChanged;
                    }

                    LoadProcessValue();
                }
            }
        }

        public DateTime? Timestamp
        {
            get => _timestamp;
            private set => SetProperty(ref _timestamp, value);
        }

        public string Value
        {
            get => _value;
            private set => SetProperty(ref _value, value);
        }

        public string Unit
        {
            get => _unit;
            private set => SetProperty(ref _unit, value);
        }

        public string Amount
        {
            get => _amount;
            private set => SetProperty(ref _amount, value);
        }

        public string AmountUnit
        {
            get => _amountUnit;
            private set => SetProperty(ref _amountUnit, value);
        }

        public bool IsSynchronized
        {
            get => _isSynchronized;
            private set => SetProperty(ref _isSynchronized, value);
        }

        private void _processVariable_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property change on the variable, whatever its name, refreshes Unit.
            LoadProcessVariable();
        }

        private void LoadProcessVariable()
        {
            Unit = ProcessVariable.Unit;
        }

        private void _processValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            LoadProcessValue();
        }

        private void LoadProcessValue()
        {
            // With no value, Unit is cleared too, even though the variable has a unit; it returns
            // on the next variable change or non-null value.
            if (ProcessValue == null)
            {
                Timestamp = null;

                Amount = null;
                AmountUnit = string.Empty;

                Value = null;
                Unit = string.Empty;

                return;
            }

            Timestamp = ProcessValue.Timestamp;

            // Each case casts the value to the interface that matches the variable type, so a
            // mismatched pair throws InvalidCastException. Variable types other than these three
            // throw NotImplementedException. The analog and string cases do not set Unit, so it
            // keeps the value from LoadProcessVariable.
            switch (ProcessVariable)
            {
                case AnalogVariable variable:
                    Value = variable.ValueFormater.Invoke(((IAnalogValue)_processValue).CurrentValue);
                    Amount = string.Empty;
                    AmountUnit = string.Empty;
                    break;
                case CounterVariable variable:
                    // A counter shows its reading prefixed with "= " and the amount added prefixed
                    // with "+ ". A formatter result of "12.5" with unit "kWh" gives Value "= 12.5"
                    // and Unit "kWh". A blank result clears both the text and its unit.
                    string value = variable.ValueFormater.Invoke(((ICounterValue)_processValue).MeterReading);
                    if (!string.IsNullOrWhiteSpace(value))
                    {
                        Value = @"= " + value;
                        Unit = _processVariable.Unit;
                    }
                    else
                    {
                        Value = string.Empty;
                        Unit = string.Empty;
                    }

                    string amount = variable.ValueFormater.Invoke(((ICounterValue)_processValue).Amount);
                    if (!string.IsNullOrWhiteSpace(amount))
                    {
                        Amount = @"+ " + amount;
                        AmountUnit = _processVariable.Unit;
                    }
                    else
                    {
                        Amount = string.Empty;
                        AmountUnit = string.Empty;
                    }

                    break;
                case StringVariable _:
                    Value = ((IStringValue)_processValue).Text;
                    Amount = string.Empty;
                    AmountUnit = string.Empty;
                    break;
                default:
                    throw new NotImplementedException();
            }

            // The flag is updated last, so if a case throws, IsSynchronized keeps its previous
            // value.
            IsSynchronized = ProcessValue.SynchronizationState.IsSynchronized;
        }
    }
}
