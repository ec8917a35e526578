using AfterLife.Helpers;

namespace AfterLife.Models.Segredo
{
    /// <summary>
    /// The image ImageVisualizer shows full screen.
    /// </summary>
    public class ImageVisualizerModel : ObservableObject
    {
        private string _imageUrl;

        public string ImageUrl
        {
            get { return _imageUrl; }
            set
            {
                _imageUrl = value;
                // The name is passed explicitly and must match the property, or bindings miss the
                // change.
                OnPropertyChanged("ImageUrl");
            }
        }
    }
}
