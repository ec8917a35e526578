/*
 * Page that passes a secret to its view model, loads angels, and toggles an angel's selection when
 * its row is tapped.
 */
using AfterLife.Models.Anjo;
using AfterLife.Models.Segredo;
using AfterLife.ViewModels.Angels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace AfterLife.Views.Angels
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelectAngels : ContentPage
    {
        public SelectAngels(SegredoModel segredoAtual)
        {
            InitializeComponent();

            // The view model is read from BindingContext after InitializeComponent, and
            // SegredoAtual is set before CarregarAnjos runs.
            var viewModel = BindingContext as SelectAngelsViewModel;
            viewModel.SegredoAtual = segredoAtual;
            viewModel.CarregarAnjos();

        }

        void ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            var contactModel = e.SelectedItem as AnjoModel;

            if (contactModel == null)
            {
                return;
            }

            contactModel.Selecionado = !contactModel.Selecionado;
            // Clearing the selection lets the same row be tapped again to toggle it back; the
            // resulting null-selection event is ignored by the check above.
            ListaConvite.SelectedItem = null;
        }
    }
}
