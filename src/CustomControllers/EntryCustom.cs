/*
 * Subclasses the Xamarin.Forms Entry and adds no behavior of its own.
 */
using Xamarin.Forms;

namespace AfterLife.CustomControllers
{
    public class EntryCustom: Entry
    {
        public EntryCustom()
        {
        }
    }
}
