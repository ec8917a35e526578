/*
 * Shows a login page without a navigation bar and passes the given token to its view model.
 */
using AfterLife.ViewModels.Login;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AfterLife.Views.Login
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LoginPage : ContentPage
	{
		public LoginPage(string firebaseToken)
		{
			// Must run before the token assignment, which needs BindingContext to already be a
			// LoginViewModel.
			InitializeComponent();
			NavigationPage.SetHasNavigationBar(this, false);
            (BindingContext as LoginViewModel).FirebaseToken = firebaseToken;
        }
	}
}
