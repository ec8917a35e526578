using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AfterLife.Views.Home
{
    /// <summary>
    /// The home tabs set by App.SetarHomeAsCurrent. View models find a tab among Children by its
    /// page type.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HomeTabbed : TabbedPage
    {
        public HomeTabbed()
        {
            InitializeComponent();
        }
    }
}
