/*
 * Displays an image page whose URL comes from the constructor and is handed to the page's binding
 * context model.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using AfterLife.Models.Segredo;

namespace AfterLife.Views.Secrets.Novo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ImageVisualizer : ContentPage
    {
        public ImageVisualizer(string imageUrl)
        {
            // Runs before the cast below, which throws if BindingContext is null or not an
            // ImageVisualizerModel.
            InitializeComponent();

            ((ImageVisualizerModel)BindingContext).ImageUrl = imageUrl;
        }
    }
}
