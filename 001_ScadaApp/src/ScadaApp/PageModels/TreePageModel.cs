/*
 * Holds the root and the selected node of a tree view, and exposes commands for OK, refresh and
 * sub-tree presses. Setting a new root also selects it. OkCommand has a public setter that raises
 * a change, so it can be replaced after construction. RefreshCommand stays null unless a derived
 * class assigns it.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using ScadaApp.Services;
using ScadaApp.ViewModels;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using Device = Xamarin.Forms.Device;

namespace ScadaApp.PageModels
{
    public class TreePageModel:PageModel
    {

        private TreeNodeViewModel _selectedTreeNode;

        private TreeNodeViewModel _rootNode;
        private ICommand _okCommand;

        /// <summary>
        /// Internal, so only code in the same assembly can construct it.
        /// </summary>
        internal TreePageModel(INavigationService navigator, INotificationService notificator, ILanreRixService lanreRixService) 
            : base(navigator, notificator,lanreRixService)
        {
            OnSubTreePressedCommand = new AsyncCommand(() => Task.CompletedTask);
            // Starts as a command with an empty body; the setter lets it be swapped for another.
            OkCommand = new Command(() =>
            {

            });
        }

        public ICommand OkCommand
        {
            get => _okCommand;
            set => SetProperty(ref _okCommand, value);
        }
        
        public ICommand RefreshCommand { get; protected set; }
        public AsyncCommand OnSubTreePressedCommand { get; }

        public TreeNodeViewModel RootNode
        {
            get => _rootNode;
            protected set
            {
                // Selection moves to the new root only when the root actually changes; setting the
                // same root keeps the current selection.
                if(SetProperty(ref _rootNode, value))
                    SelectedTreeNode = value;
                
            }
        }

        public TreeNodeViewModel SelectedTreeNode { 
            get => _selectedTreeNode;
            set => SetProperty(ref _selectedTreeNode, value);
        }

    }
}
