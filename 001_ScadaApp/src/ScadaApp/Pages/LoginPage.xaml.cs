using System;
using Xamarin.Forms;
namespace ScadaApp.Pages {
    public partial class LoginPage : ContentPage {
        /// <summary>
        /// Each Completed handler moves focus to the next field, so the keyboard's done key walks
        /// username, password, then server before submitting.
        /// </summary>
        public LoginPage() {
            InitializeComponent();
            
            // Move focuses
            usernameEntry.Completed += (object sender, EventArgs e) => passwordEntry.Focus();        // From username to password
            // Focus order follows the XAML rows.
            passwordEntry.Completed += (object sender, EventArgs e) => hostnameEntry.Focus();        // From password to server
            
            // Submit only when the login command allows it
            hostnameEntry.Completed += (object sender, EventArgs e) => { if( loginButton.Command.CanExecute( BindingContext ) ) loginButton.Command.Execute( null ); };
        }
    }
}
