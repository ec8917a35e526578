// Stand-in for Syncfusion SfRotator (not served by any registry): shows one item of ItemsSource at
// a time through ItemTemplate; SelectedIndex moves between them as a swipe would.
using System.Collections;
using System.Linq;
using Xamarin.Forms;

namespace Syncfusion.SfRotator.XForms
{
    /// <summary>
    /// Shows only the selected item's view. The navigation settings below are stored but draw no
    /// strip, unlike Syncfusion's rotator, which shows dots or thumbnails at
    /// NavigationStripPosition.
    /// </summary>
    public enum NavigationDirection { Horizontal, Vertical }
    public enum NavigationStripMode { Thumbnail, Dots }
    public enum NavigationStripPosition { Bottom, Top, Left, Right }

    public class SfRotator : ContentView
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(
            nameof(ItemsSource), typeof(IEnumerable), typeof(SfRotator), null, propertyChanged: Refresh);
        public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(
            nameof(ItemTemplate), typeof(DataTemplate), typeof(SfRotator), null, propertyChanged: Refresh);
        public static readonly BindableProperty SelectedIndexProperty = BindableProperty.Create(
            nameof(SelectedIndex), typeof(int), typeof(SfRotator), 0, BindingMode.TwoWay, propertyChanged: Refresh);

        public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public DataTemplate ItemTemplate { get => (DataTemplate)GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }
        public int SelectedIndex { get => (int)GetValue(SelectedIndexProperty); set => SetValue(SelectedIndexProperty, value); }

        public NavigationDirection NavigationDirection { get; set; }
        public NavigationStripMode NavigationStripMode { get; set; }
        public NavigationStripPosition NavigationStripPosition { get; set; }
        public bool EnableLooping { get; set; }

        public int Count => ItemsSource?.Cast<object>().Count() ?? 0;

        /// <summary>Moves by step items, wrapping only when EnableLooping is set.</summary>
        public void Swipe(int step)
        {
            var count = Count;
            if (count == 0) return;
            var next = SelectedIndex + step;
            if (EnableLooping) next = ((next % count) + count) % count;
            if (next >= 0 && next < count) SelectedIndex = next;
        }

        static void Refresh(BindableObject bindable, object oldValue, object newValue)
        {
            var rotator = (SfRotator)bindable;
            var item = rotator.ItemsSource?.Cast<object>().ElementAtOrDefault(rotator.SelectedIndex);
            if (item == null || rotator.ItemTemplate == null)
            {
                rotator.Content = null;
                return;
            }
            var template = rotator.ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(item, rotator) : rotator.ItemTemplate;
            var view = (View)template.CreateContent();
            view.BindingContext = item;
            rotator.Content = view;
        }
    }
}
