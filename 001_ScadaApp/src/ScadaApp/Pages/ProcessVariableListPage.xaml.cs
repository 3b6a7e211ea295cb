/*
 * Code-behind for a page whose layout is compiled from XAML; the constructor builds it on top of
 * ProcessVariableListBasePage.
 */
using Xamarin.Forms.Xaml;

namespace ScadaApp.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProcessVariableListPage : ProcessVariableListBasePage
    {
        #region constructor
        public ProcessVariableListPage()
        {
            // Creates the controls declared in the XAML, so named elements exist only after this
            // call.
            InitializeComponent();
        }
        #endregion

        ~ProcessVariableListPage()
        {
        }
    }
}
