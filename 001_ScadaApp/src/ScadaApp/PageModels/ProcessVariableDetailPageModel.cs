/*
 * Backs the detail page of one process variable: it shows the variable's descriptive fields and a
 * list of its recent raw values, and navigates to the value edit page or the value input page. A
 * query with an id loads the variable and then its values; a query without one only refreshes the
 * values of the variable already loaded. Loads and refreshes are serialized by a one-slot
 * semaphore. IsBusy, set during a refresh, disables opening the edit and input pages.
 */
using System.Collections.ObjectModel;
using Xamarin.Forms;
using ScadaApp.Models.Core;
using ScadaApp.Services;
using ScadaApp.ViewModels;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.CommunityToolkit.ObjectModel;

namespace ScadaApp.PageModels
{
    public class ProcessVariableDetailPageModel : PageModel
    {
        readonly IElementService _elementService;
        readonly IValueService _processValueService;
        Variable _processVariable;
        VariableId _id;
        FcWebService.PVTypes _type;
        string _tag;
        string _plant;
        string _signal;
        string _unit;
        readonly ObservableCollection<ProcessVariableValueViewModel> _valuesRw;
        /// <summary>
        /// Lets one load or refresh run at a time, also when both run on the UI thread (the Shell
        /// applies the page's query again when it is shown again, and then the next variable's),
        /// so the last variable asked for is the one shown.
        /// </summary>
        readonly SemaphoreSlim _loadAsyncLock = new SemaphoreSlim(1);

        public ProcessVariableDetailPageModel(INavigationService navigator, 
            INotificationService notificator, 
            ILanreRixService lanreRixService,
            IElementService elementService,
            IValueService processValueService) 
            : base(navigator, notificator, lanreRixService)
        {
            _elementService = elementService ?? throw new ArgumentNullException(nameof(elementService));
            _processValueService = processValueService ?? throw new ArgumentNullException(nameof(processValueService));
            _valuesRw = new ObservableCollection<ProcessVariableValueViewModel>();
            Values = new ReadOnlyObservableCollection<ProcessVariableValueViewModel>(_valuesRw);
            // Every change to the list raises PropertyChanged for Values, so bindings to the
            // read-only wrapper update as well.
            _valuesRw.CollectionChanged += (sender, e) => RaisePropertyChanged(nameof(Values));
            
            HelpContextId = LanreRix.Help.ContextIDs.scadaApp_ManualValues_Details;

            var handler = new ErrorHandlerNotificator(Notificator);
            RefreshValuesCommand = new AsyncCommand(
                RefreshValuesAsync, CanRefresh, handler.HandleError);
            OpenProcessValueEditPageCommand = new AsyncCommand<ProcessVariableValueViewModel>(
                OpenValueEditPageAsync, CanOpenValueEditPage, handler.HandleError);
            OpenInputPageCommand = new AsyncCommand(OpenInputPageAsync, CanOpenInputPage, handler.HandleError);
        }
        
        public override async Task ApplyQueryAttributesAsync(IDictionary<string, string> query)
        {
            // Without an id the page keeps its current variable, so this branch depends on an
            // earlier load; if no variable was loaded yet, the value query is passed null.
            if (query.ContainsKey("id"))
            {
                // long.Parse throws on a non-numeric id, and the exception leaves this method.
                var variableId = new VariableId(long.Parse(query["id"]));
                await LoadAsync(variableId);
            }
            else 
            {
                // when returning from value edit page
                await RefreshValuesAsync();
            }
        }

        public Variable ProcessVariable 
        { 
            get => _processVariable; 
            private set => SetProperty(ref _processVariable, value); 
        }

        public VariableId Id
        {
            get => _id; 
            private set => SetProperty(ref _id, value); 
        }

        public FcWebService.PVTypes Type
        { 
            get => _type; 
            private set => SetProperty(ref _type, value); 
        }

        public string Tag     
        { 
            get => _tag; 
            private set => SetProperty(ref _tag, value); 
        }

        public string Plant     
        { 
            get => _plant; 
            private set => SetProperty(ref _plant, value); 
        }

        public string Signal
        { 
            get => _signal; 
            private set => SetProperty(ref _signal, value); 
        }

        public string Unit
        { 
            get => _unit; 
            private set => SetProperty(ref _unit, value); 
        }

        public ReadOnlyObservableCollection<ProcessVariableValueViewModel> Values { get; }
        
        async Task LoadAsync(VariableId id)
        {
            await _loadAsyncLock.WaitAsync();
            try 
            {
                // The field is assigned directly, so no change notification is raised for
                // ProcessVariable; the page is notified through the separate properties set below.
                _processVariable = await _elementService.FindProcessVariableAsync(id);
                Id = _processVariable.Id;
                Type = _processVariable.Type;
                Tag = _processVariable.Tag;
                Plant = _processVariable.Plant;
                Signal = _processVariable.Signal;
                Unit = _processVariable.Unit;
            }
            finally 
            {
                _loadAsyncLock.Release();
            }
            // RefreshValuesAsync takes the lock itself, so it runs after it is released here.
            await RefreshValuesAsync();
        }

        # region RefreshValuesCommand
        public AsyncCommand RefreshValuesCommand { get; }

        protected override void OnPropertyChanged (string propertyName) 
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == nameof(IsBusy)) 
            { 
                RefreshValuesCommand.RaiseCanExecuteChanged();
                OpenProcessValueEditPageCommand.RaiseCanExecuteChanged();
                OpenInputPageCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Always enabled, unlike the other two commands, so IsBusy does not block refreshing; a
        /// second refresh instead waits on the semaphore.
        /// </summary>
        bool CanRefresh(object arg) => true; 

        async Task RefreshValuesAsync () 
        {
            await _loadAsyncLock.WaitAsync();
            try
            {
                IsBusy = true;
                // Clearing before the fetch empties the list while loading; clearing again after
                // the await leaves only this call's results.
                _valuesRw.Clear();
                // Passes the range from now in UTC back to DateTime.MinValue, together with 20 and
                // raw resolution.
                var valuesBuf = await _processValueService.GetAsync(
                    _processVariable, 
                    DateTime.UtcNow, 
                    DateTime.MinValue,
                    20, 
                    ValueResolution.Raw,
                    false);
                _valuesRw.Clear();
                foreach (var value in valuesBuf)
                {
                    _valuesRw.Add(new ProcessVariableValueViewModel(_processVariable, value));
                }
            }
            finally
            {
                // Released in finally, so a failing fetch cannot leave the lock held and block
                // every later load.
                IsBusy = false;
                _loadAsyncLock.Release();
            }
        }
        #endregion

        #region OpenProcessValueEditPageCommand
        public AsyncCommand<ProcessVariableValueViewModel> OpenProcessValueEditPageCommand { get; }

        bool CanOpenValueEditPage(object model) => !IsBusy;

        async Task OpenValueEditPageAsync(ProcessVariableValueViewModel model)
        {
            // Counter values are never opened for editing; tapping one does nothing.
            if (model.ProcessVariable is CounterVariable)
            {
                return;
            }
            // The timestamp is formatted with the current culture, and the edit page unescapes it
            // and parses it with DateTime.Parse, so both ends rely on the same culture.
            await Navigator.NavigateToAsync($"ValueEditPage?variable-id={ProcessVariable.Id}&timestamp={model.ProcessValue.Timestamp}", true);
        }
        #endregion

        #region OpenInputPageCommand
        public AsyncCommand OpenInputPageCommand { get; }

        bool CanOpenInputPage() => !IsBusy;

        async Task OpenInputPageAsync()
        {
            // Passes the loaded variable's id, so a variable must have been loaded first.
            await Navigator.NavigateToAsync($"ValueInputPage?id={_processVariable.Id}", true);
        }
        #endregion
    }
}
