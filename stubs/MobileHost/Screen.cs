// Stand-in for the phone's screen and touch: prints the page shown as numbered lines and carries
// out what a finger would do on them (tap, type, swipe, switch tab, back).
using FAB.Forms;
using Syncfusion.SfRotator.XForms;
using Xamarin.Forms;

namespace MobileHost;

public static class Screen
{
    static readonly List<(string Text, Action<string> Act)> controls = new();

    public const string Help = "commands: tap N | type N TEXT | swipe [back] | tab N | back | show | quit   (a bare N taps N; tapping an entry presses Enter in it)";

    /// <summary>The page on top: the last modal, else the main page.</summary>
    public static Page Shown()
    {
        var main = Application.Current.MainPage;
        var modals = main?.Navigation.ModalStack;
        return modals?.Count > 0 ? modals[modals.Count - 1] : main;
    }

    public static string Print()
    {
        controls.Clear();
        var lines = new List<string>();
        var main = Application.Current.MainPage;
        var shown = Shown();
        lines.Add(shown == main ? $"=== {Name(main)} ===" : $"=== {Name(shown)} (modal over {Name(main)}) ===");
        Describe(shown, lines);
        var text = string.Join(Environment.NewLine, lines);
        Console.WriteLine(text);
        return text;
    }

    static string Name(Page page) => page switch
    {
        null => "(no page)",
        NavigationPage nav => $"{nav.GetType().Name} [{string.Join(" > ", nav.Navigation.NavigationStack.Select(p => p.GetType().Name))}]",
        _ => page.GetType().Name + (string.IsNullOrEmpty(page.Title) ? "" : $" \"{page.Title}\""),
    };

    static void Describe(Element element, List<string> lines)
    {
        if (element is VisualElement { IsVisible: false }) return;
        switch (element)
        {
            case NavigationPage nav:
                Describe(nav.CurrentPage, lines);
                return;
            case TabbedPage tabs:
                lines.Add("tabs: " + string.Join("  ", tabs.Children.Select((p, i) => (p == tabs.CurrentPage ? "*" : "") + $"{p.Title ?? p.GetType().Name}")));
                foreach (var page in tabs.Children)
                {
                    var tab = page;
                    if (page != tabs.CurrentPage) Add(lines, $"tab \"{page.Title}\"", _ => tabs.CurrentPage = tab);
                }
                Toolbar(tabs, lines);
                Describe(tabs.CurrentPage, lines);
                return;
            case Page page:
                Toolbar(page, lines);
                break;
            case SfRotator rotator:
                lines.Add($"(step {rotator.SelectedIndex + 1} of {rotator.Count}{(rotator.SelectedIndex + 1 < rotator.Count ? ": swipe for the next" : "")})");
                break;
            case Entry entry:
                Add(lines, $"Entry \"{entry.Placeholder}\": {(entry.IsPassword ? new string('*', entry.Text?.Length ?? 0) : entry.Text)}",
                    text => { if (text == null) entry.SendCompleted(); else entry.Text = text; });
                return;
            case DatePicker picker:
                Add(lines, $"Date: {picker.Date:yyyy-MM-dd}", text => picker.Date = DateTime.Parse(text));
                return;
            case Button button:
                Add(lines, $"Button \"{button.Text}\"", _ => button.SendClicked());
                return;
            case FloatingActionButton fab:
                Add(lines, $"Button ({(fab.Source as FileImageSource)?.File})", _ => fab.SendClicked());
                return;
            case ListView list:
                var rows = list.TemplatedItems;
                for (var r = 0; r < rows.Count; r++)
                {
                    var (row, cell) = (r, rows[r]);
                    Add(lines, $"Row: {string.Join(" | ", Texts(cell))}", _ => list.NotifyRowTapped(row, cell));
                    // The row's own buttons (e.g. a menu icon), without repeating its texts.
                    var inner = new List<string>();
                    if (cell is ViewCell { View: { } view }) Describe(view, inner);
                    lines.AddRange(inner.Where(l => l.StartsWith("[")));
                }
                if (list.IsPullToRefreshEnabled) Add(lines, "(pull to refresh)", _ => ((IListViewController)list).SendRefreshing());
                return;
            case ContentView { Parent.Parent: Syncfusion.ListView.XForms.SfListView sf } row when row.GestureRecognizers.Count > 0:
                // An SfListView row: its texts, and whether the list has it selected.
                Add(lines, $"Row: {string.Join(" | ", Texts(row))}{(sf.SelectedItems.Contains(row.BindingContext) ? "  (selected)" : "")}", _ => sf.Tap(row.BindingContext));
                return;
            case View view when view.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault() is { } tap:
                var what = view is Label l ? $"\"{l.Text}\"" : view is Image i ? $"({(i.Source as FileImageSource)?.File})" : view.GetType().Name;
                Add(lines, what, _ => tap.SendTapped(view));
                return;
            case Label label when !string.IsNullOrEmpty(label.Text):
                lines.Add($"     \"{label.Text}\"");
                return;
        }
        foreach (var child in ((IElementController)element).LogicalChildren)
            Describe(child, lines);
    }

    static IEnumerable<string> Texts(Element element) => element is VisualElement { IsVisible: false } ? Enumerable.Empty<string>() :
        (element is Label { Text.Length: > 0 } label ? new[] { label.Text } :
         element is Image { Source: FileImageSource icon } ? new[] { $"({icon.File})" } : Enumerable.Empty<string>())
        .Concat(((IElementController)element).LogicalChildren.SelectMany(Texts));

    static void Toolbar(Page page, List<string> lines)
    {
        foreach (var item in page.ToolbarItems)
            Add(lines, $"Toolbar \"{(string.IsNullOrEmpty(item.Text) ? (item.IconImageSource as FileImageSource)?.File : item.Text)}\"",
                _ => ((IMenuItemController)item).Activate());
    }

    static void Add(List<string> lines, string text, Action<string> act)
    {
        controls.Add((text, act));
        lines.Add($"[{controls.Count,2}] {text}");
    }

    /// <summary>Carries out one command line on the page last printed. Returns false to quit.</summary>
    public static bool Execute(string line)
    {
        var parts = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
        if (parts.Length == 0) return true;
        if (int.TryParse(parts[0], out _)) parts = new[] { "tap" }.Concat(parts).ToArray();
        switch (parts[0].ToLowerInvariant())
        {
            case "quit" or "exit":
                return false;
            case "show":
                break;
            case "tap" when parts.Length > 1:
                Control(parts[1]).Act(null);
                break;
            case "type" when parts.Length > 1:
                Control(parts[1]).Act(parts.Length > 2 ? parts[2] : "");
                break;
            case "swipe":
                var rotator = Find<SfRotator>(Shown()) ?? throw new InvalidOperationException("nothing to swipe here");
                rotator.Swipe(parts.Length > 1 && parts[1] == "back" ? -1 : 1);
                break;
            case "tab" when parts.Length > 1:
                var tabs = Find<TabbedPage>(Shown()) ?? throw new InvalidOperationException("no tabs here");
                tabs.CurrentPage = tabs.Children[int.Parse(parts[1]) - 1];
                break;
            case "back":
                var main = Application.Current.MainPage;
                if (main.Navigation.ModalStack.Count > 0) main.Navigation.PopModalAsync();
                else main.Navigation.PopAsync();
                break;
            default:
                Console.WriteLine(Help);
                break;
        }
        return true;
    }

    static (string Text, Action<string> Act) Control(string number) =>
        int.TryParse(number, out var n) && n >= 1 && n <= controls.Count ? controls[n - 1] : throw new InvalidOperationException($"no control {number}");

    static T Find<T>(Element element) where T : Element =>
        element as T ?? (element is NavigationPage nav ? Find<T>(nav.CurrentPage)
            : ((IElementController)element).LogicalChildren.Select(Find<T>).FirstOrDefault(found => found != null));
}
