/*
 * Shows or hides sections of the manual value input page's table to match its page model. When the
 * binding context is set, the page subscribes to the model's property changes and syncs both
 * sections once. After that, each relevant change re-runs only the matching update. Sections go
 * back in right after a fixed anchor section, and containment checks make repeated updates change
 * nothing.
 */
using ScadaApp.PageModels;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ScadaApp.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ManualValueInputPage : ContentPage
    {
        public ManualValueInputPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The first sync runs here because property-change events only report later changes, so
        /// values already set on the model would otherwise never be applied.
        /// </summary>
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            (this.BindingContext as ManualValueInputPageModel).PropertyChanged += Model_PropertyChanged;

            UpdateHistorySection();
            UpdateValueDistributionSeciont();
        }

        private void Model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(ManualValueInputPageModel.IsValueDistributionSupported):
                    UpdateValueDistributionSeciont();
                    break;

                // Both properties feed the history section, so either change re-runs the same
                // update.
                case nameof(ManualValueInputPageModel.PlotterViewModel):
                case nameof(ManualValueInputPageModel.LastMeterReadingValue):
                    UpdateHistorySection();
                    break;

            }
        }

        void UpdateHistorySection()
        {
            var model = (ManualValueInputPageModel)BindingContext;

            if (model.PlotterViewModel != null)
            {
                if (!TableRoot.Contains(HistorySection))
                    TableRoot.Insert(TableRoot.IndexOf(ProcessVariableSection) + 1, HistorySection);
            }
            else
            {
                if (TableRoot.Contains(HistorySection))
                    TableRoot.Remove(HistorySection);
            }

            // The reading cell is kept in sync even while the history section is detached, so it
            // is already correct when that section is inserted again.
            if (model.LastMeterReadingValue == null)
            {
                if (HistorySection.Contains(LastMeterReadingCell))
                    HistorySection.Remove(LastMeterReadingCell);
            }
            else
            {
                if (!HistorySection.Contains(LastMeterReadingCell))
                    HistorySection.Add(LastMeterReadingCell);

            }

        }

        void UpdateValueDistributionSeciont()
        {
            if ((this.BindingContext as ManualValueInputPageModel).IsValueDistributionSupported)
            {
                if (!TableRoot.Contains(DistributeValuesSection))
                    TableRoot.Insert(TableRoot.IndexOf(InputSection) + 1, DistributeValuesSection);
            }
            else
            {
                if (TableRoot.Contains(DistributeValuesSection))
                    TableRoot.Remove(DistributeValuesSection);
            }
        }
    }
}
