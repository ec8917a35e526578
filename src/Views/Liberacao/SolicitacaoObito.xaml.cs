/*
 * Page constructor that hides the navigation bar except on iOS and passes the given user model to
 * its SolicitacaoObitoViewModel binding context.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AfterLife.Views.Liberacao
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SolicitacaoObito : ContentPage
    {
        
        public SolicitacaoObito(AfterLife.Models.Usuario.UsuarioModel segredo)
        {
            // Loads the XAML before the BindingContext is read below.
            this.InitializeComponent();

            if (Device.RuntimePlatform != Device.iOS)
            {
                NavigationPage.SetHasNavigationBar(this, false);
            }

            (BindingContext as AfterLife.ViewModels.Liberacao.SolicitacaoObitoViewModel).UsuarioAtual = segredo;
        }
    }
}
