/*
 * Shows a label next to a switch as a list cell. Each bindable property copies its new value into
 * the matching XAML control (LabelControl or SwitchControl) from its change callback. The
 * constructor sets the label's starting text and color itself, and a handler on the cell's own
 * PropertyChanged event passes IsEnabled on to the switch.
 */
using System.Collections.Generic;
using System.ComponentModel;

using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace ScadaApp.ViewCells
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SwitchCell : ViewCell
	{
		public static readonly BindableProperty LabelProperty =
			BindableProperty.Create(
				propertyName: "Label",
				returnType: typeof(string),
				declaringType: typeof(SwitchCell),
				defaultValue: string.Empty,
				defaultBindingMode: BindingMode.OneWay,
				propertyChanged: (bindable, oldvalue, newvalue) =>
				{
					var control = (SwitchCell)bindable;
					control.LabelControl.Text = control.Label;
				}
				);

		public static readonly BindableProperty LabelColorProperty =
		BindableProperty.Create(
			propertyName: "LabelColor",
			returnType: typeof(Color),
			declaringType: typeof(PickerCell),
			defaultValue: Application.Current.Resources["DefaultTextColor"],
			defaultBindingMode: BindingMode.OneWay,
			propertyChanged: (bindable, oldvalue, newvalue) =>
			{
				var control = (SwitchCell)bindable;
				control.LabelControl.TextColor = control.LabelColor;
			}
			);

		public static readonly BindableProperty IsToggledProperty =
			BindableProperty.Create(
				propertyName: nameof(IsToggled),
				returnType: typeof(bool),
				declaringType: typeof(SwitchCell),
				defaultValue: default(bool),
				defaultBindingMode: BindingMode.TwoWay,
				propertyChanged: (bindable, oldvalue, newvalue) =>
				{
					var control = (SwitchCell)bindable;
					control.SwitchControl.IsToggled = control.IsToggled;
				}
				);

		public string Label
		{
			get => (string)GetValue(LabelProperty);
			set => SetValue(LabelProperty, value);
		}

		public Color LabelColor
		{
			get => (Color)GetValue(LabelColorProperty);
			set => SetValue(LabelColorProperty, value);
		}

		public bool IsToggled
		{
			get => (bool)GetValue(IsToggledProperty);
			set => SetValue(IsToggledProperty, value);
		}

		public IList<Behavior> Behaviors { get; } = new List<Behavior>();

		public SwitchCell() : base()
		{
			InitializeComponent();

			// Default values do not run propertyChanged, so the starting text and color are copied
			// by hand.
			LabelControl.Text = Label;

			LabelControl.TextColor = LabelColor;

			PropertyChanged += OnPropertyChanged;
		}

		private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// IsEnabled has no callback of its own here, so the cell watches its own change event
			// to keep the switch in step.
			if (e.PropertyName == "IsEnabled")
			{
				SwitchControl.IsEnabled = IsEnabled;
			}
		}
	}
}
