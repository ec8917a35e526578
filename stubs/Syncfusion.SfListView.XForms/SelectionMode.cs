// Stand-in for Syncfusion SfListView (not served by any registry): its selection modes.
// MultiSelect and Multiple are the same mode under the two names the app uses.
namespace Syncfusion.ListView.XForms
{
    public enum SelectionMode
    {
        None = 0,
        Single = 1,
        Multiple = 2,
        MultiSelect = Multiple,
    }
}
