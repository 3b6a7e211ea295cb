/*
 * Holds the set of graphs drawn together and the time window they share. The window starts as the
 * current local day.
 */
namespace ScadaApp.ViewModels
{
    using System;
    using System.Collections.ObjectModel;

    public class PlotterViewModel : ViewModel
    {
        private DateTime _start;
        private DateTime _end;
        private readonly Collection<GraphViewModel> _graphs = new Collection<GraphViewModel>();

        public PlotterViewModel()
        {
            Graphs = new ObservableCollection<GraphViewModel>(_graphs);

            Start = DateTime.Now.Date;
            // End is exactly one day after Start, so the window runs from midnight today to
            // midnight tomorrow.
            End = DateTime.Now.Date + TimeSpan.FromDays(1);
        }

        public ObservableCollection<GraphViewModel> Graphs { get; }

        public DateTime Start
        {
            get => _start;
            set => SetProperty(ref _start, value);
        }

        public DateTime End
        {
            get => _end;
            set => SetProperty(ref _end, value);
        }
    }
}
