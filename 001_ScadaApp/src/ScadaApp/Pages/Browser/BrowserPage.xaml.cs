/*
 * Hosts a web view and links it to a BrowserPageModel. The model raises events asking the page to
 * run scripts or refresh. The page passes the web view's new-window requests back to the model,
 * and sends the page's script calls to the app's navigator or to the model. Refresh and home
 * toolbar items are added once and bound to model commands when the binding context is set. Back
 * and forward items come and go as the model reports CanGoBack and CanGoForward changes. An HTTP
 * error triggers a reload ten seconds later, and the device back button steps through web history
 * before leaving the page.
 */
using System;
using System.Threading.Tasks;
using ScadaApp.Controls;
using ScadaApp.Customizations.Extensions;
using ScadaApp.PageModels;
using ScadaApp.PageModels.Browser;
using ScadaApp.Resources;
using ScadaApp.Services;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace ScadaApp.Pages.Browser
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class BrowserPage : ContentPage
	{
		/// <summary>
		/// Back and forward are created here but only enter ToolbarItems through
		/// SetToolbarItemVisibility.
		/// </summary>
		private readonly ToolbarItem _backButton;
		private readonly ToolbarItem _forwardButton;
		private readonly ToolbarItem _refreshButton;
		private readonly ToolbarItem _homeButton;

		public BrowserPage()
		{
			_backButton = new ToolbarItem
			{
				Text = StringResources.BrowserPage_BackToolbarButton_Name,
				IconImageSource = "page_back_x16.png",
				Priority = 1
			};
			_forwardButton = new ToolbarItem
			{
				Text = StringResources.BrowserPage_ForwardToolbarButton_Name,
				IconImageSource = "page_next_x16.png",
				Priority = 2
			};
			_refreshButton = new ToolbarItem
			{
				Text = StringResources.BrowserPage_RefreshToolbarButton_Name,
				IconImageSource = "refresh_x16.png",
				Priority = 3
			};
			_homeButton = new ToolbarItem
			{
				Text = StringResources.BrowserPage_HomeToolbarButton_Name,
				IconImageSource = "home_x16.png",
				Priority = 4
			};

			InitializeComponent();

			// iOS shows the items in the bar itself and Android puts them in the overflow menu;
			// other platforms keep the ToolbarItem default order.
			switch (Device.RuntimePlatform)
			{
				case Device.iOS:
					_forwardButton.Order = ToolbarItemOrder.Default;
					_backButton.Order = ToolbarItemOrder.Default;
					_refreshButton.Order = ToolbarItemOrder.Default;
					_homeButton.Order = ToolbarItemOrder.Default;
					break;
				case Device.Android:
					_forwardButton.Order = ToolbarItemOrder.Secondary;
					_backButton.Order = ToolbarItemOrder.Secondary;
					_refreshButton.Order = ToolbarItemOrder.Secondary;
					_homeButton.Order = ToolbarItemOrder.Secondary;
					break;
			}

			_forwardButton.Clicked += OnForwardButtonClicked;
			_backButton.Clicked += OnBackButtonClicked;

			ToolbarItems.Add(_refreshButton);
			ToolbarItems.Add(_homeButton);

			WebView.Navigated += OnWebViewNavigated;
			WebView.CreateWindowRequested += OnCreateWindow;
			WebView.InvokeMethodRequest += OnJsMethodCall;
			WebView.HttpError += OnHttpError;
		}

		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();
			// A null or cleared context leaves the commands and handlers as they were.
			if (BindingContext == null)
			{
				return;
			}

			var viewModel = BindingContext;
			viewModel.PropertyChanged += OnPageModelPropertyChanged;
			viewModel.EvalRequested += OnEvalRequested;
			viewModel.RefreshRequested += OnRefreshRequested;

			_refreshButton.Command = viewModel.RefreshButtonCommand;
			_homeButton.Command = viewModel.HomeButtonCommand;
			WebView.ShouldOverrideUrlLoadingDelegate = viewModel.ShouldOverideUrlLoading;
		}

		protected override bool OnBackButtonPressed()
		{
			// Returning true consumes the press, so the page is only popped once the web history
			// has no earlier entry.
			if (WebView.CanGoBack)
			{
				WebView.GoBack();
				return true;
			}

			return base.OnBackButtonPressed();
		}

		protected Grid ContentLayout => contentLayout;

		protected Controls.WebView WebViewControl => WebView;

		private void OnRefreshRequested(object sender, EventArgs e)
		{
#pragma warning disable 4014
			WebView.Refresh();
#pragma warning restore 4014
		}

		private void OnPageModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				// Visibility follows the web view's own CanGoBack value, not the model property
				// that raised the change.
				case nameof(BindingContext.CanGoBack):
					SetToolbarItemVisibility(_backButton, WebView.CanGoBack);
					break;
				case nameof(BindingContext.CanGoForward):
					SetToolbarItemVisibility(_forwardButton, WebView.CanGoForward);
					break;
			}
		}

		private void OnHttpError(object sender, EventArgs e)
		{
			IErrorHandler errorHandler = new ErrorHandlerLogging(new PluginLoggingLogger());
			// Errors from the delayed reload go to the logging handler rather than to the event's
			// caller.
			HandleHttpErrorAsync()
				.FireAndForgetAsyncSafe(errorHandler);
		}

		private async Task HandleHttpErrorAsync()
		{
			await Task.Delay(TimeSpan.FromSeconds(10));

			// The flag is set before Refresh so the web view reloads the page rather than treating
			// the refresh as unneeded.
			WebView.ShouldReloadPage = true;
#pragma warning disable 4014
			WebView.Refresh();
#pragma warning restore 4014
		}

		/// <summary>
		/// The cast yields null when the context is not a BrowserPageModel, so a handler that reads
		/// this property needs the model to be set.
		/// </summary>
		private new BrowserPageModel BindingContext
		{
			get => base.BindingContext as BrowserPageModel;
			set => base.BindingContext = value;
		}

		/// <summary>
		/// The page's script calls arrive on the bridge's thread; each runs the app's own action on
		/// the main thread: the page's busy indicator, the Shell route of that page, or the logout
		/// the settings page runs.
		/// </summary>
		private void OnJsMethodCall(object sender, InvokeMethodArgs args)
		{
			var errorHandler = new ErrorHandlerNotificator(BindingContext.Notificator);
			// A non-empty parameter of the script goes to the opened page, which appends it to its query.
			string Route(string route) => args.Arguments?.Length > 0 && args.Arguments[0] is string parameter && parameter != ""
				? $"{route}?parameter={Uri.EscapeDataString(parameter)}" : route;
			Device.BeginInvokeOnMainThread(() =>
			{
				// Method names not listed here are ignored.
				switch (args.MethodName)
				{
					case "ShowLoadingIndicator": BindingContext.IsBusy = true; break;
					case "HideLoadingIndicator": BindingContext.IsBusy = false; break;
					// For example, OpenPlotter with the argument "a b" navigates to
					// "//PlotterPage?parameter=a%20b", and with no argument to "//PlotterPage".
					case "OpenPlotter": BindingContext.Navigator.NavigateToAsync(Route("//PlotterPage")).FireAndForgetAsyncSafe(errorHandler); break;
					case "OpenMessageList": BindingContext.Navigator.NavigateToAsync(Route("//MessagelistPage")).FireAndForgetAsyncSafe(errorHandler); break;
					case "OpenPlantExplorer": BindingContext.Navigator.NavigateToAsync(Route("//PlantexplorerPage")).FireAndForgetAsyncSafe(errorHandler); break;
					// Logout goes through the container's SettingsPageModel, so it follows the
					// same path as logging out from the settings page.
					case "Logout": PageModelFactory.Container.Resolve<SettingsPageModel>().LogoutCommand.Execute(null); break;
				}
			});
		}

		private void OnEvalRequested(object sender, EvalRequested args)
		{
			WebView.Evaluate(args.Script);
		}

		private void OnCreateWindow(object sender, EventArgs args)
		{
			// The page itself is the command parameter, so the model can reach this page's web
			// view.
			BindingContext.CreateNewWindowCommand.Execute(this);
		}

		private void OnWebViewNavigated(object sender, WebNavigatedEventArgs args)
		{
			// Each completed navigation hides the loaded page's #TitleBar element if it has one.
			WebView.Evaluate("\r\nvar titleBar = document.querySelector('#TitleBar');\r\nif (titleBar) {\r\n    titleBar.hidden = true;\r\n}");
		}

		private void OnForwardButtonClicked(object sender, EventArgs args)
		{
			if (WebView.CanGoForward)
			{
				WebView.GoForward();
			}
		}

		private void OnBackButtonClicked(object sender, EventArgs args)
		{
			if (WebView.CanGoBack)
			{
				WebView.GoBack();
			}
		}

		private void SetToolbarItemVisibility(ToolbarItem item, bool shouldVisible)
		{
			// The Contains checks keep an item from being added twice or removed when absent, so
			// repeated change notifications are harmless.
			if (shouldVisible && !ToolbarItems.Contains(item))
			{
				ToolbarItems.Add(item);
			}
			else if (!shouldVisible && ToolbarItems.Contains(item))
			{
				ToolbarItems.Remove(item);
			}
		}
	}
}
