/*
 * Hands a secret to the page's view model, forwards tapped list items to it, and pops the app's
 * navigation page on back.
 */
using AfterLife.ViewModels.Group;
using Syncfusion.ListView.XForms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AfterLife.Views.Grupos
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SelectGroup : ContentPage
	{
	    public SelectGroup (Models.Segredo.SegredoModel segredoModel)
		{
			// Must run first, because the view model is read from BindingContext afterwards.
			InitializeComponent ();

            (BindingContext as SelectGroupViewModel).SegredoAtual = segredoModel;
		}

        private void SecretsListView_OnItemTapped(object sender, Syncfusion.ListView.XForms.ItemTappedEventArgs e)
        {
            (BindingContext as SelectGroupViewModel).SetarGrupoEscolhido(e.ItemData as Models.Segredo.SegredoModel);
        }

        protected override bool OnBackButtonPressed()
        {
            App.NavigationPage.PopAsync();
            // True stops the default back handling.
            return true;
        }
	}
}
