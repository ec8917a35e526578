/*
 * Reusable view whose layout is defined in XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AfterLife.Views.Steps
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StepsTemplate : ContentView
    {
        public StepsTemplate()
        {
            // Creates the XAML-declared controls; removing this leaves the view empty.
            InitializeComponent();
        }
    }
}
