using Xamarin.Forms;

namespace AfterLife.CustomControllers
{
    /// <summary>
    /// An Image a platform renderer clips to a circle; Source is Image's bindable Source.
    /// </summary>
    public class ImageCircle : Image
    {
    }
}
