/*
 * Base page model for pages that list process variables, each shown with its newest value. Items
 * are added one at a time, skipping variables already listed, and are removed by id. Tapping an
 * item navigates to that variable's detail page. The list is exposed read-only and raises a List
 * change notification on every edit.
 */
using System;
using Xamarin.Forms;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using ScadaApp.Models.Core;
using ScadaApp.Services;
using ScadaApp.ViewModels;
using Xamarin.CommunityToolkit.ObjectModel;

namespace ScadaApp.PageModels
{
    public class ProcessVariableListBasePageModel : PageModel
    {
        protected readonly IValueService _valueService;
        protected readonly IElementService _elementService;
        readonly ObservableCollection<ProcessVariableValueViewModel> _listRw;
        ProcessVariableValueViewModel _selectedVariable;
        string _title = string.Empty;

        public ProcessVariableListBasePageModel(
            INavigationService navigator, 
            INotificationService notificator, 
            ILanreRixService lanreRixService, 
            IElementService elementService, 
            IValueService processValueService)
            : base(navigator, notificator, lanreRixService)
        {
            _elementService = elementService ?? throw new ArgumentNullException(nameof(elementService));
            _valueService = processValueService ?? throw new ArgumentNullException(nameof(processValueService));
            _listRw = new ObservableCollection<ProcessVariableValueViewModel>();
            List = new ReadOnlyObservableCollection<ProcessVariableValueViewModel>(_listRw);
            _listRw.CollectionChanged += (sender, e) => RaisePropertyChanged(nameof(List));

            var handler = new ErrorHandlerNotificator(Notificator);
            ItemTappedCommand = new AsyncCommand<ProcessVariableValueViewModel>(
                OpenDetailPageAsync, CanOpenDetailPage, handler.HandleError);
        }

        public async Task AddAsync(IEnumerable<Variable> variables)
        {
            // Variables are added one after another, so the list keeps the input order and
            // Contains catches a duplicate that appears later in the sequence.
            foreach (var pVar in variables)
            {
                await AddAsync(pVar);
            }
        }

        public async Task AddAsync(Variable processVariable)
        {
            // Contains compares variables with ==, whereas Remove matches by Id.
            if (Contains(processVariable))
            {
                return;
            }
            // Passing DateTime.MaxValue as the time asks for the newest value with no upper bound
            // on its timestamp.
            var current = await _valueService.FindNewestAsync(processVariable, DateTime.MaxValue, true);
            _listRw.Add(new ProcessVariableValueViewModel(processVariable, current));
        }

        public bool Contains(Variable variable)
        {
            return List.Any(item => item.ProcessVariable == variable);
        }

        public void Remove(Variable processVariable)
        {
            // First throws InvalidOperationException when no listed item has this variable's Id.
            _listRw.Remove(List.First(item => item.ProcessVariable.Id == processVariable.Id));
        }

        public void Clear()
        {
            _listRw.Clear();
        }

        bool CanOpenDetailPage(object arg) => !IsBusy;
        protected virtual async Task OpenDetailPageAsync(ProcessVariableValueViewModel vm)
        {
            // IsBusy stays set during navigation so CanOpenDetailPage refuses further taps, and
            // finally clears it even when navigation throws.
            try
            {
                IsBusy = true;
                await Navigator.NavigateToAsync($"VariableDetailsPage?id={vm.ProcessVariable.Id}", true);
            }
            finally
            {
                IsBusy = false;
            }
        }

        #region List
        public ReadOnlyObservableCollection<ProcessVariableValueViewModel> List { get; }
        #endregion
        #region SelectedVariable
        public ProcessVariableValueViewModel SelectedVariable
        {
            get => _selectedVariable;
            set => SetProperty(ref _selectedVariable, value);
        }
        #endregion
        #region Title
        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }
        #endregion
        #region ItemTappedCommand
        /// <summary>Gets the command to navigate the selected item to the detail page.</summary>
        public AsyncCommand<ProcessVariableValueViewModel> ItemTappedCommand { get; protected set; }
        #endregion
        #region RefreshCommand
        /// <summary>
        /// This constructor leaves it null; the protected setter lets a derived class assign it.
        /// </summary>
        public AsyncCommand RefreshCommand { get; protected set; }
        #endregion
    }
}
