/*
 * Describes an analog process variable with an inclusive valid range, a number of decimal places
 * and a display format. It creates AnalogValue samples only inside that range. The constructor
 * installs a formatter that reads NumberFormat and DecimalPlaces each time it runs, so settings
 * copied in later by either Load overload change the display without rebuilding it. Both Load
 * overloads let the base load the shared fields first, then copy the four analog settings.
 */
using System;
using System.Collections.Generic;

using FcWebService;

namespace ScadaApp.Models.Core
{
	public class AnalogVariable : Variable
	{
		#region Private Fields

		private double _minimum;

		private double _maximum;

		private int _decimalPlaces;

		private AnalogNumberFormat _numberFormat;

		#endregion

		#region Constructor

		public AnalogVariable(VariableId id)
			: base(id)
		{
			// The lambda captures this, so it always formats with the current settings; a null
			// value yields null.
			ValueFormater = (value) =>
			{
				if (value == null)
				{
					return null;
				}
				switch (NumberFormat)
				{
					case AnalogNumberFormat.Binary:
						// The value is boxed as a double here, so it is converted to a whole
						// number before binary or hexadecimal formatting.
						return Convert.ToString(Convert.ToInt64(value), 2);
					case AnalogNumberFormat.Decimal:
						// The inner Format builds the pattern, so DecimalPlaces 2 gives "{0:N2}"
						// and 1234.5 shows as 1,234.50 with the current culture's separators.
						return string.Format(string.Format("{{0:N{0}}}", DecimalPlaces), value);
					case AnalogNumberFormat.Exponential:
						// DecimalPlaces 3 gives "{0:E3}", so 1234.5 shows as 1.235E+003.
						return string.Format(string.Format("{{0:E{0}}}", DecimalPlaces), value);
					case AnalogNumberFormat.Hexadecimal:
						// The value is rounded to a whole number as in the binary case, so 255.0
						// shows as FF.
						return string.Format("{0:X}", Convert.ToInt64(value));
					default:
						return value.ToString();
				}
			};
		}

		#endregion

		#region Load Methods

		public override Variable Load(PV processVariableDto)
		{
			var analogProcessVariableDto = processVariableDto as PV_Analog;
			if (analogProcessVariableDto == null)
			{
				throw new ArgumentException("invalid process variable type", "processVariableDto");
			}

			base.Load(processVariableDto);

			Minimum = analogProcessVariableDto.Minimum;
			Maximum = analogProcessVariableDto.Maximum;
			DecimalPlaces = analogProcessVariableDto.DecimalPlaces;
			NumberFormat = analogProcessVariableDto.NumberFormat;

			return this;
		}

		public override Variable Load(Variable processVariable)
		{
			var analogVariable = processVariable as AnalogVariable;
			if (analogVariable == null)
			{
				throw new ArgumentException("invalid process variable type", "processVariable");
			}

			base.Load(processVariable);

			Minimum = analogVariable.Minimum;
			Maximum = analogVariable.Maximum;
			DecimalPlaces = analogVariable.DecimalPlaces;
			NumberFormat = analogVariable.NumberFormat;

			return this;
		}

		#endregion

		#region Methods

		public AnalogValue CreateValue(DateTime timestamp, double value)
		{
			if (!IsValidValue(value))
			{
				// The message quotes the current bounds, for example "value must be between 0 and
				// 100.".
				throw new ArgumentException(string.Format("value must be between {0} and {1}.", Minimum, Maximum), "value");
			}

			return new AnalogValue(Id, timestamp, value);
		}

		public bool IsValidValue(double value)
		{
			// Both bounds are inclusive: with a range of 0 to 100, both 0 and 100 pass and 100.1
			// fails; NaN always fails because every comparison with it is false.
			return value >= Minimum && value <= Maximum;
		}
		#endregion

		#region IEquatable
		public static bool operator ==(AnalogVariable left, AnalogVariable right)
		{
			// The default comparer deals with a null on either side before it calls Equals.
			return EqualityComparer<AnalogVariable>.Default.Equals(left, right);
		}

		public static bool operator !=(AnalogVariable left, AnalogVariable right)
		{
			return !(left == right);
		}

		public override bool Equals(object obj)
		{
			var variable = obj as AnalogVariable;
			return variable != null &&
				   base.Equals(obj) &&
				   Minimum == variable.Minimum &&
				   Maximum == variable.Maximum &&
				   DecimalPlaces == variable.DecimalPlaces &&
				   NumberFormat == variable.NumberFormat;
		}

		public override int GetHashCode()
		{
			unchecked
			{
				var hash = 1377142805;
				hash = hash * -1521134295 + base.GetHashCode();
				hash = hash * -1521134295 + Minimum.GetHashCode();
				hash = hash * -1521134295 + Maximum.GetHashCode();
				hash = hash * -1521134295 + DecimalPlaces.GetHashCode();
				hash = hash * -1521134295 + NumberFormat.GetHashCode();
				return hash;
			}
		}
		#endregion

		#region Public Properties

		public double Minimum
		{
			get { return _minimum; }
			set { SetProperty(ref _minimum, value); }
		}

		public double Maximum
		{
			get { return _maximum; }
			set { SetProperty(ref _maximum, value); }
		}

		public int DecimalPlaces
		{
			get { return _decimalPlaces; }
			set { SetProperty(ref _decimalPlaces, value); }
		}

		public AnalogNumberFormat NumberFormat
		{
			get { return _numberFormat; }
			set { SetProperty(ref _numberFormat, value); }
		}

		public override PVTypes Type
		{
			// Every analog variable reports the same fixed type.
			get { return PVTypes.HW; }
		}
		#endregion
	}
}
