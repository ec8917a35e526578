/*
 * Builds a XAML-compiled page that loads its markup, then hides the navigation bar shown by any
 * containing NavigationPage.
 */
namespace AfterLife.Views.Steps
{
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StepsPage : ContentPage
    {
        public StepsPage()
        {
            // Loads the compiled XAML, so it must run before any code touches named elements.
            this.InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);

            var bindingContext = this.BindingContext;
        }
    }
}
