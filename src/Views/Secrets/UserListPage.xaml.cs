/*
 * Shows a list of users and hands the list view to its view model. Pull-to-refresh goes to the
 * view model. Tapping a user opens one of two pages, chosen by the user's dead_at value.
 */
using System;
using AfterLife.Models.Usuario;
using AfterLife.ViewModels.Segredos;
using AfterLife.Views.Liberacao;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AfterLife.Views.Secrets
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UserListPage : ContentPage
    {
        public UserListPage()
        {
            InitializeComponent();
            SetValue(NavigationPage.HasNavigationBarProperty, false);
            (BindingContext as UserListViewModel).ListView = UserListView;
        }

        void SecretsListView_OnRefreshing(object sender, EventArgs e)
        {
            (BindingContext as UserListViewModel).RefreshingUserList();
        }

        async void SecretsListView_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            var usuario = e.Item as UsuarioModel;
            // A null or empty dead_at opens SolicitacaoObito. Any other value opens LifeboxPage.
            if (String.IsNullOrEmpty(usuario.dead_at))
            {
                await App.NavigationPage.PushAsync(new SolicitacaoObito(usuario));
            }
            else
            {
                await App.NavigationPage.PushAsync(new LifeboxPage(usuario));
            }
            // Clears the tapped row's selection once the pushed page has been awaited. This is
            // queued on the main thread because it changes the list view.
            Device.BeginInvokeOnMainThread(() => ((ListView)sender).SelectedItem = null);
        }
    }
}
