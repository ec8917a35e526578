/*
 * Chooses and installs the app's root page. The constructor stores the Firebase token and calls
 * SetLoginPage, which checks for a saved "TokenAPI" entry in the application properties and builds
 * a white-text NavigationPage around a LoginPage, sometimes with a modal StepsPage on top.
 * SetarHomeAsCurrent and Deslogar later swap the root to the home tabs or back to login. Each of
 * these replaces the static NavigationPage property.
 */
using System;
using AfterLife.API;
using AfterLife.Views.Home;
using AfterLife.Views.Login;
using AfterLife.Views.Steps;
using Xamarin.Forms;
using Page = Xamarin.Forms.Page;

namespace AfterLife
{
    public partial class App : Application
    {
        /// <summary>
        /// Replaced whenever the root page changes, and OnBackButtonPressed pops from whichever
        /// instance is current at that moment.
        /// </summary>
        public static NavigationPage NavigationPage { get; private set; }
        /// <summary>
        /// Kept so Deslogar can rebuild the login page without being handed the token again.
        /// </summary>
        private static string FirebaseToken { get; set; }

        public App(string firebaseToken)
        {
            InitializeComponent();
            FirebaseToken = firebaseToken;
            SetLoginPage(firebaseToken);
        }


        public static void SetarHomeAsCurrent()
        {
            NavigationPage = new NavigationPage(new HomeTabbed());
            NavigationPage.BarTextColor = Color.White;
            Current.MainPage = NavigationPage;
        }

        public static void SetLoginPage(string firebaseToken)
        {
            // With no stored token, the login page is shown with StepsPage pushed modally over it,
            // the same result as when validation returns false.
            if (Current.Properties.ContainsKey("TokenAPI"))
            {
                try
                {
                    // Any exception thrown here, such as a failed connection, goes to the catch
                    // block, which shows only the login page and no StepsPage.
                    var validatedToken = LoginBackend.ValidateRefreshToken(Current.Properties["TokenAPI"] as string);
                    if (!validatedToken)
                    {
                        NavigationPage = new NavigationPage(new LoginPage(firebaseToken));
                        NavigationPage.BarTextColor = Color.White;
                        Current.MainPage = NavigationPage;
                        // PushModalAsync is not awaited, so this method returns before the modal
                        // page appears.
                        NavigationPage.Navigation.PushModalAsync(new StepsPage());
                    }
                    else
                    {
                        NavigationPage = new NavigationPage(new LoginPage(firebaseToken));
                        NavigationPage.BarTextColor = Color.White;
                        Current.MainPage = NavigationPage;
                    }
                }
                catch (Exception)
                {
                    Acr.UserDialogs.UserDialogs.Instance?.Toast(
                        "Não foi possível se conectar. Verifique sua conexão com a internet e tente novamente");
                    // The login page is still shown, so the user can sign in once connected.
                    NavigationPage = new NavigationPage(new LoginPage(firebaseToken));
                    NavigationPage.BarTextColor = Color.White;
                    Current.MainPage = NavigationPage;
                }
            }
            else
            {
                NavigationPage = new NavigationPage(new LoginPage(firebaseToken));
                NavigationPage.BarTextColor = Color.White;
                Current.MainPage = NavigationPage;
                NavigationPage.Navigation.PushModalAsync(new StepsPage());
            }
        }

        public async void OnBackButtonPressed(object sender, EventArgs e)
        {
            await NavigationPage.PopAsync();
        }

        public static void Deslogar()
        {
            // The save is queued to the main thread and not awaited, so the root is switched to
            // the login page below before saving finishes.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await Current.SavePropertiesAsync();
            });

            NavigationPage = new NavigationPage(new LoginPage(FirebaseToken));
            NavigationPage.BarTextColor = Color.White;
            Current.MainPage = NavigationPage;
        }

    }
}
