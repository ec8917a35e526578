/*
 * Builds the add page; when given an existing model, passes it to the XAML-created view model for
 * editing.
 */
using AfterLife.Models.Anjo;
using AfterLife.ViewModels.Angels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AfterLife.Views.Angels
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AngelAddPage : ContentPage
    {
        public AngelAddPage(AnjoModel anjoModel = null)
        {
            InitializeComponent();


            if (anjoModel == null)
                return;

            // Runs after InitializeComponent, which sets BindingContext; a different context type
            // yields null, so nothing is passed.
            var viewModel = BindingContext as AngelAddViewModel;

            viewModel?.SetarAnjoEdicao(anjoModel);
        }
    }
}
