using System;
using AfterLife.Models.Segredo;
using AfterLife.ViewModels.Segredos;
using AfterLife.Views.Secrets.Novo;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AfterLife.Views.Secrets
{
    /// <summary>
    /// The "Secrets" tab: the user's secrets, pulled to refresh; a tap opens one, the button starts
    /// a new one.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SecretsPage : ContentPage
    {
        public SecretsPage()
        {
            InitializeComponent();
            (BindingContext as SecretsViewModel).ListViewSecrets = SecretsListView;
        }

        void SecretsListView_OnRefreshing(object sender, EventArgs e)
        {
            (BindingContext as SecretsViewModel).RefreshingSecrets();
        }

        async void SecretsListView_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            await App.NavigationPage.PushAsync(new NewSecretPage(e.Item as SegredoModel));
            Device.BeginInvokeOnMainThread(() => ((ListView)sender).SelectedItem = null);
        }

        async void FabBtn_OnClicked(object sender, EventArgs e)
        {
            await App.NavigationPage.PushAsync(new NewSecretPage());
        }
    }
}
