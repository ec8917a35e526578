// Stand-in for Syncfusion SfListView (not served by any registry): a header and one row per item of
// ItemsSource made from ItemTemplate (a ViewCell's view), stacked. A tap on a row raises ItemTapped
// and selects by SelectionMode (Single: that item; MultiSelect: toggles it in SelectedItems).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using Xamarin.Forms;

namespace Syncfusion.ListView.XForms
{
    /// <summary>
    /// Stacks one row per item and selects on any tap. Several of the settings below are stored but
    /// have no effect here.
    /// </summary>
    public enum TouchGesture { Tap, DoubleTap, Hold }

    public class ItemTappedEventArgs : EventArgs
    {
        public object ItemData { get; set; }
    }

    public class ItemHoldingEventArgs : EventArgs
    {
    }

    public class ItemSelectionChangedEventArgs : EventArgs
    {
        public IList<object> AddedItems { get; } = new List<object>();
        public IList<object> RemovedItems { get; } = new List<object>();
    }

    public class SfListView : ContentView
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(
            nameof(ItemsSource), typeof(IEnumerable), typeof(SfListView), null, propertyChanged: ItemsSourceChanged);
        public static readonly BindableProperty SelectionModeProperty = BindableProperty.Create(
            nameof(SelectionMode), typeof(SelectionMode), typeof(SfListView), SelectionMode.Single);
        public static readonly BindableProperty HeaderSizeProperty = BindableProperty.Create(
            nameof(HeaderSize), typeof(double), typeof(SfListView), 0d);
        public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create(
            nameof(SelectedItem), typeof(object), typeof(SfListView), null, BindingMode.TwoWay);

        readonly StackLayout rows = new StackLayout { Spacing = 0 };
        DataTemplate itemTemplate, headerTemplate;

        public SfListView() => Content = rows;

        public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public SelectionMode SelectionMode { get => (SelectionMode)GetValue(SelectionModeProperty); set => SetValue(SelectionModeProperty, value); }
        public double HeaderSize { get => (double)GetValue(HeaderSizeProperty); set => SetValue(HeaderSizeProperty, value); }
        public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }
        public ObservableCollection<object> SelectedItems { get; } = new ObservableCollection<object>();
        /// <summary>
        /// Stored only: a tap selects whatever gesture is set, whereas Syncfusion's list selects on
        /// the chosen gesture (Tap, DoubleTap or Hold).
        /// </summary>
        public TouchGesture SelectionGesture { get; set; }
        /// <summary>
        /// ItemSize and SelectionBackgroundColor are stored but never applied to rows here, whereas
        /// Syncfusion's list uses them for the row height and the selected row's background.
        /// </summary>
        public double ItemSize { get; set; }
        public Color SelectionBackgroundColor { get; set; }
        public DataTemplate ItemTemplate { get => itemTemplate; set { itemTemplate = value; Refresh(); } }
        public DataTemplate HeaderTemplate { get => headerTemplate; set { headerTemplate = value; Refresh(); } }

        public event EventHandler<ItemTappedEventArgs> ItemTapped;
        /// <summary>
        /// Never raised in this stub; Syncfusion's list raises it on a long press.
        /// </summary>
        public event EventHandler<ItemHoldingEventArgs> ItemHolding;
        public event EventHandler<ItemSelectionChangedEventArgs> SelectionChanged;

        static void ItemsSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var list = (SfListView)bindable;
            if (oldValue is INotifyCollectionChanged oldItems) oldItems.CollectionChanged -= list.ItemsChanged;
            if (newValue is INotifyCollectionChanged newItems) newItems.CollectionChanged += list.ItemsChanged;
            list.Refresh();
        }

        void ItemsChanged(object sender, NotifyCollectionChangedEventArgs e) => Refresh();

        void Refresh()
        {
            rows.Children.Clear();
            if (HeaderTemplate?.CreateContent() is View header) rows.Children.Add(header);
            if (ItemTemplate == null || ItemsSource == null) return;
            foreach (var item in ItemsSource.Cast<object>().ToList())
            {
                var content = ItemTemplate.CreateContent();
                var row = new ContentView { Content = content is ViewCell cell ? cell.View : (View)content, BindingContext = item };
                row.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => Tap(item)) });
                rows.Children.Add(row);
            }
        }

        /// <summary>What a finger on the item's row does.</summary>
        public void Tap(object item)
        {
            ItemTapped?.Invoke(this, new ItemTappedEventArgs { ItemData = item });
            var args = new ItemSelectionChangedEventArgs();
            if (SelectionMode == SelectionMode.Single && SelectedItem != item)
            {
                if (SelectedItem != null) args.RemovedItems.Add(SelectedItem);
                SelectedItem = item;
                args.AddedItems.Add(item);
            }
            else if (SelectionMode == SelectionMode.MultiSelect)
            {
                if (SelectedItems.Remove(item)) args.RemovedItems.Add(item);
                else
                {
                    SelectedItems.Add(item);
                    args.AddedItems.Add(item);
                }
            }
            else return;
            SelectionChanged?.Invoke(this, args);
        }
    }
}
