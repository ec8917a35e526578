using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AfterLife.Views.Angels
{
    /// <summary>
    /// One row of the angels list; its bindings resolve against the row's AnjoModel.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AngelItemTemplate : ContentView
    {
        public AngelItemTemplate()
        {
            InitializeComponent();
        }
    }
}
