/*
 * A ViewCell subclass that adds no behavior of its own here.
 */
using Xamarin.Forms;

namespace AfterLife.CustomControllers.DragListView
{
    public class DraggableViewCell : ViewCell
    {
        public DraggableViewCell()
        { }
    }
}
