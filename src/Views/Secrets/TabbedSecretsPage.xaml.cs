/*
 * Builds the top-tabbed page from its XAML, then adds an icon-only "cadeado" toolbar item whose
 * command calls App.Deslogar.
 */
using Naxam.Controls.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AfterLife.Views.Secrets
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TabbedSecretsPage : TopTabbedPage
    {
        public TabbedSecretsPage()
        {
            InitializeComponent();

            // The text is empty, so the icon is the button's only visible label.
            ToolbarItems.Add(new ToolbarItem
            {
                Text = "",
                Icon = "cadeado",
                Command = new Command(() => App.Deslogar())
            });
        }
    }
}
