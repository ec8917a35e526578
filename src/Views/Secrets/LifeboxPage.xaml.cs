/*
 * Code-behind for a page listing secrets for a given user. The constructor passes the list view
 * and user to the view model created by the XAML and then loads it. Taps open SolicitacaoObito for
 * blocked items and NewSecretPage otherwise, and pull-to-refresh is handed to the view model.
 */
using System;
using AfterLife.Models.Segredo;
using AfterLife.Models.Usuario;
using AfterLife.ViewModels.Segredos;
using AfterLife.Views.Secrets;
using AfterLife.Views.Secrets.Novo;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AfterLife.Views.Secrets {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LifeboxPage : ContentPage {
        public LifeboxPage(UsuarioModel usuarioModel) {
            InitializeComponent();
            // BindingContext only exists after InitializeComponent has run.
            var viewModel = BindingContext as LifeboxViewModel;
            Title = "Secrets";
            viewModel.ListViewSecrets = SecretsListView;
            viewModel.UsuarioSelecionado = usuarioModel;
            viewModel.Carregar();
        }

        void SecretsListView_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            var segredo = e.Item as SegredoModel;
            // ToLower makes the match case-insensitive, so "Blocked" also counts.
            if (segredo.status.ToLower().Equals("blocked"))
            {
               App.NavigationPage.PushAsync(new AfterLife.Views.Liberacao.SolicitacaoObito(segredo.user));
            }
            else
            {
               App.NavigationPage.PushAsync(new NewSecretPage(segredo, false, true));
            }
           // Clearing the selection drops the highlight after navigation starts.
           Device.BeginInvokeOnMainThread(()=>
            {
                ((ListView)sender).SelectedItem = null;
            });
        }


        private void SecretsListView_OnRefreshing(object sender, EventArgs e)
        {
            ((LifeboxViewModel)BindingContext).RefreshingSecrets();
        }
    }
}
