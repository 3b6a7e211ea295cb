/*
 * Shows the attachments of one maintenance item and opens the one the user picks. Navigation
 * passes the item id as a query attribute, and ApplyQueryAttributesAsync parses it into _itemId
 * and then loads the list. RefreshAsync fills a private writable collection that bindings see only
 * through the read-only Attachments wrapper. OpenAsync fetches the full attachment, sends a single
 * URI to the system launcher, and hands everything else to a platform file viewer. Both set
 * IsBusy, and OnPropertyChanged re-checks OpenCommand whenever IsBusy changes, so an open is
 * blocked while a load or another open runs.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;
using System.Threading.Tasks;
using ScadaApp.Models.Maintenance;
using ScadaApp.Resources;
using ScadaApp.Services;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using Task = System.Threading.Tasks.Task;

namespace ScadaApp.PageModels.Maintenance
{
    public class MaintenanceAttachmentsPageModel:PageModel
    {
        public MaintenanceAttachmentsPageModel(INavigationService navigator, INotificationService notificator, ILanreRixService lanreRixService, IMaintenanceService maintenanceService)
            : base(navigator, notificator,lanreRixService)
        {
            _maintenanceService = maintenanceService ?? throw new ArgumentNullException(nameof(maintenanceService));

            var errorHandler = new ErrorHandlerNotificator(Notificator);
            // Exceptions from opening or refreshing go to the notificator-backed handler instead
            // of escaping the command.
            OpenCommand = new AsyncCommand<Attachment>(OpenAsync,CanOpen, errorHandler.HandleError);

            RefreshCommand = new AsyncCommand(RefreshAsync,CanRefresh, errorHandler.HandleError);

            // The wrapper reads through to _attachmentsRw, and the handler below raises a change
            // for Attachments on every clear and add, so a refresh reaches bindings item by item.
            Attachments = new ReadOnlyObservableCollection<Attachment>(_attachmentsRw);
            _attachmentsRw.CollectionChanged += (sender, e) => RaisePropertyChanged(nameof(Attachments));
        }

        /// <summary>
        /// Reads the "item-id" entry: a missing key throws KeyNotFoundException and non-numeric
        /// text throws FormatException from long.Parse; for example "42" gives ItemId(42). The list
        /// is then reloaded for that item.
        /// </summary>
        public override async Task ApplyQueryAttributesAsync(System.Collections.Generic.IDictionary<string, string> query)
        {
            // Decoding is required until below issue is fixed: https://github.com/xamarin/Xamarin.Forms/issues/10944
            _itemId = new ItemId(long.Parse(System.Web.HttpUtility.UrlDecode( query["item-id"])));
            await RefreshAsync();
        }

        /// <summary>
        /// Assigned only in ApplyQueryAttributesAsync, so a refresh before that queries with the
        /// field's default.
        /// </summary>
        private ItemId _itemId;
        private readonly IMaintenanceService _maintenanceService;
        private readonly ObservableCollection<Attachment> _attachmentsRw = new ObservableCollection<Attachment>();

        public ReadOnlyObservableCollection<Attachment> Attachments { get; }
        public AsyncCommand<Attachment> OpenCommand { get; }
        public AsyncCommand RefreshCommand { get; }

        

        /// <summary>
        /// Only IsBusy matters here, because CanOpen reads it; RefreshCommand is not re-checked
        /// since CanRefresh never depends on state.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            switch (propertyName)
            {
                case nameof(IsBusy):
                    OpenCommand.RaiseCanExecuteChanged();
                    break;
            }
        }
        private bool CanRefresh(object arg)
        {
            return true;
        }

        /// <summary>
        /// The list is cleared before the request, so it stays empty while loading and also if
        /// FindAttachmentsAsync throws; finally still resets IsBusy in that case.
        /// </summary>
        private async Task RefreshAsync()
        {
            try
            {
                IsBusy = true;
                _attachmentsRw.Clear();
                var atts = await _maintenanceService.FindAttachmentsAsync(_itemId);
               
                foreach (var attachment in atts)
                {
                    _attachmentsRw.Add(attachment);
                }

                // Keeps IsBusy true for a further 500 ms after the list is filled.
                await Task.Delay(500);
            }
            finally
            {
                IsBusy = false;
            }
        }

        private bool CanOpen(object attachment)
        {
            return !IsBusy;
        }

        /// <summary>
        /// Only the Id of the listed item is used; the content comes from a fresh
        /// GetAttachmentAsync call.
        /// </summary>
        private async Task OpenAsync(Attachment attachment)
        {
            try
            {
                IsBusy = true;

                // The fetched attachment replaces the listed one; its Content is checked afterwards.
                attachment = await _maintenanceService.GetAttachmentAsync(attachment.Id);
                
                // Covers both a null result and an attachment returned without content.
                if (attachment?.Content == null)
                {
                    Notificator.Toast(StringResources.MaintenanceAttachmentViewModel_Open_AttachmentNotAvailableError, NotificationType.Error);
                    return;
                }

                // Open URLs in external browser.
                if (attachment.ContentType == "text/uri-list")
                {
                    // Splits the UTF-8 text on CRLF and drops empty entries, so "a\r\nb\r\n" gives
                    // two entries; only exactly one entry opens the launcher, and zero or several
                    // fall through to the file viewer. new Uri throws on a relative or malformed
                    // string, which the command's error handler reports.
                    var decodedUris = Encoding.UTF8.GetString(attachment.Content).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);

                    if (decodedUris.Length == 1)
                    {
                        await Launcher.OpenAsync(new Uri(decodedUris[0]));
                        return;
                    }
                }

                // Let OS handle file attachments.
                DependencyService.Get<IFileAttachmentViewer>().ShowFile(attachment);
            }
            finally
            {
                IsBusy = false;
            }
        }

        
    }
}
