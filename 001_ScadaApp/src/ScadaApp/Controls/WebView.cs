/*
 * A Xamarin.Forms view that keeps web page state in bindable properties and talks to its platform
 * side through events. Methods such as GoBack, Refresh and Evaluate only raise request events for
 * whoever subscribes, while the Send methods let that side report navigation, errors and new
 * windows back to view subscribers. Assigning Source subscribes the view to the source's
 * SourceChanged, so an edit inside the source raises PropertyChanged for "Source" as if a new
 * source were assigned. Each source loads itself by calling into an IWebViewDelegate, and the type
 * converter turns a XAML string into a URL source.
 */
using System;
using System.Net;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace ScadaApp.Controls
{
    public class WebView : View
    {
        public WebView()
        {
            // Fill with expand set to true makes the view take all spare vertical space in its
            // layout.
            VerticalOptions = new LayoutOptions(LayoutAlignment.Fill, true);
        }

        public event EventHandler<WebNavigatingEventArgs> Navigating;
        public event EventHandler<WebNavigatedEventArgs> Navigated;
        public event EventHandler GoBackRequested;
        public event EventHandler GoForwardRequested;
        public event EventHandler<EvalRequested> EvalRequested;
        public event EventHandler CreateWindowRequested;
        public event EventHandler<InvokeMethodArgs> InvokeMethodRequest;
        public event EventHandler HttpError;
        public event EventHandler RefreshPageRequested;


        /// <summary>
        /// Read-only bindable property: it can only be set through this key, and the public
        /// CanGoBackProperty below exposes it for bindings.
        /// </summary>
        private static readonly BindablePropertyKey _canGoBackPropertyKey =
            BindableProperty.CreateReadOnly("CanGoBack", typeof(bool), typeof(WebView), default(bool));


        public static readonly BindableProperty CanGoBackProperty = _canGoBackPropertyKey.BindableProperty;

        private static readonly BindablePropertyKey _canGoForwardPropertyKey =
            BindableProperty.CreateReadOnly("CanGoForward", typeof(bool), typeof(WebView), default(bool));

        public static readonly BindableProperty CanGoForwardProperty = _canGoForwardPropertyKey.BindableProperty;

        /// <summary>
        /// Property for loading progress. From 0 to 1.
        /// </summary>
        public static readonly BindableProperty ProgressProperty =
            BindableProperty.Create("Progress", typeof(double), typeof(WebView), default(double),
                BindingMode.OneWayToSource);

        /// <summary>
        /// Property for loading state.
        /// </summary>
        public static readonly BindableProperty IsLoadingProperty =
            BindableProperty.Create("IsLoading", typeof(bool), typeof(WebView), default(bool),
                BindingMode.OneWayToSource);

        /// <summary>
        /// Defaults to false and binds two ways; nothing in this class reads it.
        /// </summary>
        public static readonly BindableProperty UseControlCachingProperty =
            BindableProperty.Create("UseControlCaching", typeof(bool), typeof(WebView), default(bool),
                BindingMode.TwoWay);

        public static readonly BindableProperty TitleProperty =
            BindableProperty.Create("Title", typeof(string), typeof(WebView), default(string),
                BindingMode.TwoWay);

        /// <summary>
        /// Assigning a source marks the page for reload, subscribes to the source's own changes and
        /// passes this view's BindingContext to it, so bindings declared on the source resolve
        /// against the same context as the view.
        /// </summary>
        public static readonly BindableProperty SourceProperty = BindableProperty.Create("Source",
            typeof(FcWebViewSource),
            typeof(WebView),
            default(FcWebViewSource),
            BindingMode.TwoWay,
            propertyChanged: (bindable, oldvalue, newvalue) =>
            {
                var control = (WebView) bindable;
                // The pattern test skips null, so assigning null neither subscribes nor sets
                // ShouldReloadPage.
                if (newvalue is FcWebViewSource source)
                {
                    control.ShouldReloadPage = true;
                    source.SourceChanged += control.OnSourceChanged;
                    SetInheritedBindingContext(source, control.BindingContext);
                }
            },
            propertyChanging: (bindable, oldvalue, newvalue) =>
            {
                var control = (WebView) bindable;

                // Runs before the value is replaced; unsubscribing the old source stops its later
                // edits from raising Source changes on this view.
                if (oldvalue is FcWebViewSource source)
                {
                    source.SourceChanged -= control.OnSourceChanged;
                }
            });

        /// <summary>
        /// Backing store of ShouldReloadPage despite the different name; it is set to true each
        /// time a non-null source is assigned.
        /// </summary>
        public static readonly BindableProperty HasSourceChangedProperty =
            BindableProperty.Create("HasSourceChanged", typeof(Boolean), typeof(WebView), false,
                BindingMode.TwoWay);

        /// <summary>
        /// OneWay: a bound value flows into the view but changes made on the view are not pushed
        /// back.
        /// </summary>
        public static readonly BindableProperty CookiesProperty = BindableProperty.Create("Cookies",
            typeof(CookieContainer), typeof(WebView), null,
            BindingMode.OneWay);

        /// <summary>
        /// OneWayToSource: the view sets this value and bindings copy it out to their source.
        /// </summary>
        public static readonly BindableProperty HelpFileUrlProperty =
            BindableProperty.Create(nameof(HelpFileUrl), typeof(Uri), typeof(WebView), null,
                BindingMode.OneWayToSource);

        public bool UseControlCaching
        {
            get { return (bool) GetValue(UseControlCachingProperty); }
            set { SetValue(UseControlCachingProperty, value); }
        }

        public bool CanGoBack
        {
            get { return (bool) GetValue(CanGoBackProperty); }
            // Uses the key because the public property is read-only; SetValue with
            // CanGoBackProperty itself would be rejected.
            set { SetValue(_canGoBackPropertyKey, value); }
        }

        public bool CanGoForward
        {
            get { return (bool) GetValue(CanGoForwardProperty); }
            set { SetValue(_canGoForwardPropertyKey, value); }
        }

        public bool IsLoading
        {
            get { return (bool) GetValue(IsLoadingProperty); }
            set { SetValue(IsLoadingProperty, value); }
        }

        public double Progress
        {
            get { return (double) GetValue(ProgressProperty); }
            set { SetValue(ProgressProperty, value); }
        }

        public bool ShouldReloadPage
        {
            get { return (bool) GetValue(HasSourceChangedProperty); }
            set { SetValue(HasSourceChangedProperty, value); }
        }

        /// <summary>
        /// The converter lets XAML set Source from a plain string.
        /// </summary>
        [Xamarin.Forms.TypeConverter(typeof(FcWebViewSourceTypeConverter))]
        public FcWebViewSource Source
        {
            get { return (FcWebViewSource) GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }

        public CookieContainer Cookies
        {
            get { return (CookieContainer) GetValue(CookiesProperty); }
            set { SetValue(CookiesProperty, value); }
        }

        public string Title
        {
            get { return (string) GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        public Uri HelpFileUrl
        {
            get { return (Uri) GetValue(HelpFileUrlProperty); }
            set { SetValue(HelpFileUrlProperty, value); }
        }

        /// <summary>
        /// When null, ShouldOverrideUrlLoading returns false for every URL.
        /// </summary>
        public Func<Uri, bool> ShouldOverrideUrlLoadingDelegate { get; set; }

        /// <summary>
        /// Returns whether any handler was subscribed, checked after invoking; with no subscribers
        /// it does nothing and returns false.
        /// </summary>
        public bool SendCreateWindow(EventArgs arguments)
        {
            CreateWindowRequested?.Invoke(this, arguments);
            return CreateWindowRequested != null;
        }

        /// <summary>
        /// A null argument array is passed through unchanged in InvokeMethodArgs.
        /// </summary>
        public void SendInvokeMethod(string methodName, object[] arguments = null)
        {
            InvokeMethodRequest?.Invoke(this, new InvokeMethodArgs(methodName, arguments));
        }

        /// <summary>
        /// Handler for the current source's SourceChanged; it raises PropertyChanged for "Source"
        /// but does not set ShouldReloadPage.
        /// </summary>
        void OnSourceChanged(object sender, EventArgs e)
        {
            OnPropertyChanged(SourceProperty.PropertyName);
        }

        public void SendNavigating(WebNavigatingEventArgs args)
        {
            Navigating?.Invoke(this, args);
        }

        public void SendNavigated(WebNavigatedEventArgs arguments)
        {
            Navigated?.Invoke(this, arguments);
        }

        /// <summary>
        /// Raises a request event only; with no subscriber nothing happens and CanGoBack is not
        /// checked.
        /// </summary>
        public void GoBack()
        {
            GoBackRequested?.Invoke(this, EventArgs.Empty);
        }

        public void GoForward()
        {
            GoForwardRequested?.Invoke(this, EventArgs.Empty);
        }

        public void Refresh()
        {
            RefreshPageRequested?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Wraps the script in EvalRequested args; no result comes back through this call.
        /// </summary>
        public void Evaluate(string script)
        {
            EvalRequested?.Invoke(this, new EvalRequested(script));
        }

        /// <summary>
        /// Returns false if no delegate is set, otherwise the delegate's answer for this URL.
        /// </summary>
        public bool ShouldOverrideUrlLoading(Uri url)
        {
            return ShouldOverrideUrlLoadingDelegate != null && ShouldOverrideUrlLoadingDelegate(url);
        }

        public void SendHttpError()
        {
            HttpError?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Carries a method name and its arguments in public fields; Arguments may be null.
    /// </summary>
    public class InvokeMethodArgs : EventArgs
    {
        public object[] Arguments;
        public string MethodName;

        public InvokeMethodArgs(string methodName, object[] arguments)
        {
            MethodName = methodName;
            Arguments = arguments;
        }
    }

	/// <summary>
	/// Base type for what a WebView shows: subclasses load themselves through IWebViewDelegate and
	/// raise SourceChanged when their properties change.
	/// </summary>
	public abstract class FcWebViewSource : BindableObject
	{
		public abstract void Load(IWebViewDelegate renderer);

		/// <summary>
		/// A null Uri yields a URL source with a null Url, not a null source; a relative Uri
		/// throws, since AbsoluteUri requires an absolute one.
		/// </summary>
		public static implicit operator FcWebViewSource(Uri url)
		{
			return new FcUrlWebViewSource { Url = url?.AbsoluteUri };
		}

		/// <summary>
		/// The string is stored unchanged, so a null string also yields a source with a null Url.
		/// </summary>
		public static implicit operator FcWebViewSource(string url)
		{
			return new FcUrlWebViewSource { Url = url };
		}

		public event EventHandler SourceChanged;

		/// <summary>
		/// Protected so subclasses can raise it from their property-changed callbacks.
		/// </summary>
		protected void OnSourceChanged()
		{
			SourceChanged?.Invoke(this, EventArgs.Empty);
		}
	}

	public class FcUrlWebViewSource : FcWebViewSource
	{
		/// <summary>
		/// Any Url change raises SourceChanged, which a WebView holding this source turns into a
		/// Source PropertyChanged.
		/// </summary>
		public static readonly BindableProperty UrlProperty = BindableProperty.Create("Url", typeof(string), typeof(UrlWebViewSource), default(string), BindingMode.TwoWay,
			propertyChanged: (bindable, oldvalue, newvalue) =>
			{
				var urlWebViewSource = (FcUrlWebViewSource)bindable;
				urlWebViewSource.OnSourceChanged();
			});

		/// <summary>
		/// Passes the Url as stored, which may be null.
		/// </summary>
		public override void Load(IWebViewDelegate renderer)
		{
			renderer.LoadUrl(Url);
		}

		public string Url { get { return (string)GetValue(UrlProperty); } set { SetValue(UrlProperty, value); } }
	}

	public class FcHtmlWebViewSource : FcWebViewSource
	{
		/// <summary>
		/// Changing either Html or BaseUrl raises SourceChanged, so editing both raises it twice.
		/// </summary>
		public static readonly BindableProperty HtmlProperty = BindableProperty.Create("Html", typeof(string), typeof(HtmlWebViewSource), default(string), BindingMode.OneWay,
			propertyChanged: (bindable, oldvalue, newvalue) =>
			{
				var htmlWebViewSource = (FcHtmlWebViewSource)bindable;
				htmlWebViewSource.OnSourceChanged();
			});

		public static readonly BindableProperty BaseUrlProperty = BindableProperty.Create("BaseUrl", typeof(string), typeof(HtmlWebViewSource), default(string), BindingMode.OneWay,
			propertyChanged: (bindable, oldvalue, newvalue) =>
			{
				var htmlWebViewSource = (FcHtmlWebViewSource)bindable;
				htmlWebViewSource.OnSourceChanged();
			});

		public override void Load(IWebViewDelegate renderer)
		{
			// BaseUrl is passed alongside the markup so the delegate can resolve relative links in
			// it.
			renderer.LoadHtml(Html, BaseUrl);
		}

		public string BaseUrl { get { return (string)GetValue(BaseUrlProperty); } set { SetValue(BaseUrlProperty, value); } }

		public string Html { get { return (string)GetValue(HtmlProperty); } set { SetValue(HtmlProperty, value); } }
	}

	/// <summary>
	/// Lets XAML write Source="page.html"; any non-null string becomes a URL source without
	/// checking its format.
	/// </summary>
	public class FcWebViewSourceTypeConverter : Xamarin.Forms.TypeConverter
	{
		public override object ConvertFromInvariantString(string value)
		{
			if (value != null)
			{
				return new FcUrlWebViewSource { Url = value };
			}
			else
			{
				// Only reached for null, so the quoted value in the message is empty.
				throw new InvalidOperationException($@"Cannot convert ""{value}"" into {typeof(FcUrlWebViewSource)}");
			}
		}
	}
}
