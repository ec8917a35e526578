/*
 * Code-behind for a Xamarin.Forms page that loads its XAML layout, then adds one toolbar button
 * that calls App.Deslogar when tapped.
 */
using AfterLife.CustomControllers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using FAB.Forms;
using AfterLife.ViewModels.Perfil;

namespace AfterLife.Views.Perfil
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PerfilPage: ContentPage
    {

        public PerfilPage()
        {
			InitializeComponent();
            // The empty text leaves only the "cadeado" icon showing on the button.
            this.ToolbarItems.Add(new ToolbarItem("", "cadeado", App.Deslogar, ToolbarItemOrder.Default, 0));
        }
    }
}
