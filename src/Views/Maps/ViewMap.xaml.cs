/*
 * Page that gives its XAML map to the MapLocationViewModel in its BindingContext, once
 * InitializeComponent has created MyMap.
 */
using AfterLife.ViewModels.Mapa;
using Xamarin.Forms;
using Xamarin.Forms.Maps;
using Xamarin.Forms.Xaml;

namespace AfterLife.Views.Maps
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ViewMap
    {
        public ViewMap()
        {
            InitializeComponent();

            var mapViewModel = (BindingContext as MapLocationViewModel);
            mapViewModel.ViewMap = MyMap;
        }
    }
}
