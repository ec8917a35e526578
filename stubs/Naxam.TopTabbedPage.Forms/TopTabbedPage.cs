// Stand-in for Naxam.TopTabbedPage.Forms (not served by any registry): a TabbedPage whose tabs a
// phone draws at the top. The app sets only what TabbedPage already has (BarBackgroundColor).
using Xamarin.Forms;

namespace Naxam.Controls.Forms
{
    public class TopTabbedPage : TabbedPage
    {
    }
}
