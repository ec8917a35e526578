/*
 * A ListView subclass that adds no behavior of its own here.
 */
using Xamarin.Forms;

namespace AfterLife.CustomControllers.DragListView
{
    public class DraggableListView : ListView
    {
        public DraggableListView()
        {
        }
    }
}
