// Stand-in for Syncfusion.Xamarin.SfListView (Syncfusion.ListView.XForms.SfListView): the list of
// the AbacusScanPage's messages, with the members its XAML sets (SelectionMode, ItemSize,
// ItemSpacing, ItemsSource, AllowSwiping, SwipeThreshold, SwipeOffset, ItemTemplate,
// RightSwipeTemplate).
//
// It really shows its items: it is a vertical StackLayout holding one ListViewItem (a Grid) per
// item of ItemsSource, in order. Each ListViewItem has the item as BindingContext and holds the
// view made from ItemTemplate (a DataTemplateSelector is asked per item; a ViewCell gives its
// View). The children follow an INotifyCollectionChanged ItemsSource (on the main thread; a
// change raised elsewhere is applied there), and views of items that stay are kept.
//
// Swiping: on a device a finger swipes an item towards the left, which reveals the
// RightSwipeTemplate's view at the item's right. Here a host (the screen stand-in, or a test)
// calls SfListView.Swipe(item): it makes the RightSwipeTemplate's view (BindingContext = the
// item, SwipeOffset wide) and puts it beside the item's view, so its buttons can be tapped.
// One item is swiped at a time, as in Syncfusion's list; ResetSwipe() hides the swipe view again.
// Removing the swiped item from ItemsSource removes its swipe view with it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using Xamarin.Forms;

namespace Syncfusion.ListView.XForms
{
    /// <summary>
    /// How many items can be selected.
    /// </summary>
    public enum SelectionMode
    {
        None,
        Single,
        Multiple
    }

    public class SfListView : StackLayout
    {
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(SfListView), null,
                propertyChanged: (b, o, n) => ((SfListView)b).OnItemsSourceChanged((IEnumerable)o, (IEnumerable)n));

        public static readonly BindableProperty ItemTemplateProperty =
            BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(SfListView), null,
                propertyChanged: (b, o, n) => ((SfListView)b).Rebuild());

        public static readonly BindableProperty RightSwipeTemplateProperty =
            BindableProperty.Create(nameof(RightSwipeTemplate), typeof(DataTemplate), typeof(SfListView), null,
                propertyChanged: (b, o, n) => ((SfListView)b).ResetSwipe());

        public static readonly BindableProperty SelectionModeProperty =
            BindableProperty.Create(nameof(SelectionMode), typeof(SelectionMode), typeof(SfListView), SelectionMode.Single);

        /// <summary>
        /// Height of each item, in dp.
        /// </summary>
        public static readonly BindableProperty ItemSizeProperty =
            BindableProperty.Create(nameof(ItemSize), typeof(double), typeof(SfListView), 40d,
                propertyChanged: (b, o, n) => ((SfListView)b).UpdateItemLayout());

        /// <summary>
        /// Space around each item's view, inside its ItemSize.
        /// </summary>
        public static readonly BindableProperty ItemSpacingProperty =
            BindableProperty.Create(nameof(ItemSpacing), typeof(Thickness), typeof(SfListView), default(Thickness),
                propertyChanged: (b, o, n) => ((SfListView)b).UpdateItemLayout());

        public static readonly BindableProperty AllowSwipingProperty =
            BindableProperty.Create(nameof(AllowSwiping), typeof(bool), typeof(SfListView), false,
                propertyChanged: (b, o, n) => { if (!(bool)n) ((SfListView)b).ResetSwipe(); });

        /// <summary>
        /// How far a finger must move before the swipe view sticks, in dp.
        /// </summary>
        public static readonly BindableProperty SwipeThresholdProperty =
            BindableProperty.Create(nameof(SwipeThreshold), typeof(double), typeof(SfListView), 0d);

        /// <summary>
        /// Width of the revealed swipe view, in dp.
        /// </summary>
        public static readonly BindableProperty SwipeOffsetProperty =
            BindableProperty.Create(nameof(SwipeOffset), typeof(double), typeof(SfListView), 200d,
                propertyChanged: (b, o, n) => ((SfListView)b).UpdateItemLayout());

        int syncPosted;

        public SfListView()
        {
            Orientation = StackOrientation.Vertical;
            Spacing = 0;
        }

        public IEnumerable ItemsSource
        {
            get => (IEnumerable)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public DataTemplate ItemTemplate
        {
            get => (DataTemplate)GetValue(ItemTemplateProperty);
            set => SetValue(ItemTemplateProperty, value);
        }

        /// <summary>
        /// The view revealed at an item's right when the item is swiped towards the left.
        /// </summary>
        public DataTemplate RightSwipeTemplate
        {
            get => (DataTemplate)GetValue(RightSwipeTemplateProperty);
            set => SetValue(RightSwipeTemplateProperty, value);
        }

        public SelectionMode SelectionMode
        {
            get => (SelectionMode)GetValue(SelectionModeProperty);
            set => SetValue(SelectionModeProperty, value);
        }

        public double ItemSize
        {
            get => (double)GetValue(ItemSizeProperty);
            set => SetValue(ItemSizeProperty, value);
        }

        public Thickness ItemSpacing
        {
            get => (Thickness)GetValue(ItemSpacingProperty);
            set => SetValue(ItemSpacingProperty, value);
        }

        public bool AllowSwiping
        {
            get => (bool)GetValue(AllowSwipingProperty);
            set => SetValue(AllowSwipingProperty, value);
        }

        public double SwipeThreshold
        {
            get => (double)GetValue(SwipeThresholdProperty);
            set => SetValue(SwipeThresholdProperty, value);
        }

        public double SwipeOffset
        {
            get => (double)GetValue(SwipeOffsetProperty);
            set => SetValue(SwipeOffsetProperty, value);
        }

        /// <summary>
        /// The item whose swipe view is shown, or null.
        /// </summary>
        public object SwipedItem => Items.FirstOrDefault(i => i.IsSwiped)?.ItemData;

        /// <summary>
        /// The item containers shown, in the order of ItemsSource.
        /// </summary>
        public IEnumerable<ListViewItem> Items => Children.OfType<ListViewItem>();

        /// <summary>
        /// Swipes the given item towards the left, as a finger does: its RightSwipeTemplate view
        /// (BindingContext = the item) appears beside the item's view. Any other swiped item is
        /// reset first. Returns false, and changes nothing, when swiping is off, there is no
        /// RightSwipeTemplate, or the item is not shown.
        /// </summary>
        public bool Swipe(object item)
        {
            if (!AllowSwiping || RightSwipeTemplate == null)
                return false;
            var target = Items.FirstOrDefault(i => SameItem(i.ItemData, item));
            if (target == null)
                return false;
            foreach (var other in Items)
            {
                if (other != target)
                    other.Reset();
            }
            if (!target.IsSwiped)
                target.Reveal(CreateView(RightSwipeTemplate, item), SwipeOffset);
            return true;
        }

        /// <summary>
        /// Hides the swipe view of the swiped item, if any.
        /// </summary>
        public void ResetSwipe()
        {
            foreach (var i in Items)
                i.Reset();
        }

        void OnItemsSourceChanged(IEnumerable oldValue, IEnumerable newValue)
        {
            if (oldValue is INotifyCollectionChanged oldSource)
                oldSource.CollectionChanged -= OnCollectionChanged;
            if (newValue is INotifyCollectionChanged newSource)
                newSource.CollectionChanged += OnCollectionChanged;
            Sync();
        }

        void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (Device.IsInvokeRequired)
            {
                // Applied on the main thread; changes that pile up meanwhile give one sync.
                if (System.Threading.Interlocked.Exchange(ref syncPosted, 1) == 1)
                    return;
                Device.BeginInvokeOnMainThread(() =>
                {
                    System.Threading.Interlocked.Exchange(ref syncPosted, 0);
                    Sync();
                });
                return;
            }
            Sync();
        }

        void Rebuild()
        {
            Children.Clear();
            Sync();
        }

        /// <summary>
        /// Makes Children match ItemsSource: one ListViewItem per item, in order, keeping the
        /// containers of items that are still there.
        /// </summary>
        void Sync()
        {
            var items = ItemsSource?.Cast<object>().ToList() ?? new List<object>();
            var unused = Items.ToList();
            var desired = new List<ListViewItem>(items.Count);
            foreach (var item in items)
            {
                var reuse = unused.FirstOrDefault(c => SameItem(c.ItemData, item));
                if (reuse != null)
                {
                    unused.Remove(reuse);
                    desired.Add(reuse);
                }
                else
                {
                    desired.Add(CreateItem(item));
                }
            }

            for (int i = 0; i < desired.Count; i++)
            {
                if (i < Children.Count && Children[i] == desired[i])
                    continue;
                if (Children.Contains(desired[i]))
                    Children.Remove(desired[i]);
                Children.Insert(i, desired[i]);
            }
            while (Children.Count > desired.Count)
                Children.RemoveAt(Children.Count - 1);
        }

        ListViewItem CreateItem(object item)
        {
            var container = new ListViewItem(item);
            container.SetItemView(ItemTemplate != null ? CreateView(ItemTemplate, item) : new Label { Text = item?.ToString() });
            container.ApplyLayout(ItemSize, ItemSpacing, SwipeOffset);
            return container;
        }

        View CreateView(DataTemplate template, object item)
        {
            if (template is DataTemplateSelector selector)
                template = selector.SelectTemplate(item, this);
            var content = template?.CreateContent();
            View view = content as View ?? (content as ViewCell)?.View;
            if (view == null)
                throw new InvalidOperationException("SfListView: a template must make a View or a ViewCell");
            return view;
        }

        void UpdateItemLayout()
        {
            foreach (var i in Items)
                i.ApplyLayout(ItemSize, ItemSpacing, SwipeOffset);
        }

        static bool SameItem(object a, object b)
        {
            if (ReferenceEquals(a, b))
                return true;
            // Boxed values and strings are the same item when equal.
            return a != null && (a.GetType().IsValueType || a is string) && a.Equals(b);
        }
    }

    /// <summary>
    /// The container of one shown item: its view from ItemTemplate in the first column and,
    /// while swiped, the swipe view in a second column SwipeOffset wide. BindingContext is the item.
    /// </summary>
    public class ListViewItem : Grid
    {
        internal ListViewItem(object itemData)
        {
            ItemData = itemData;
            BindingContext = itemData;
            RowSpacing = 0;
            ColumnSpacing = 0;
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
        }

        /// <summary>
        /// The item of ItemsSource this container shows.
        /// </summary>
        public object ItemData { get; }

        /// <summary>
        /// The view made from ItemTemplate.
        /// </summary>
        public View ItemView { get; private set; }

        /// <summary>
        /// The view made from RightSwipeTemplate while the item is swiped, else null.
        /// </summary>
        public View SwipeView { get; private set; }

        public bool IsSwiped => SwipeView != null;

        internal void SetItemView(View view)
        {
            ItemView = view;
            Children.Add(view, 0, 0);
        }

        internal void ApplyLayout(double itemSize, Thickness spacing, double swipeOffset)
        {
            Padding = spacing;
            HeightRequest = itemSize > 0 ? itemSize : -1;
            if (ColumnDefinitions.Count > 1)
                ColumnDefinitions[1].Width = new GridLength(Math.Max(0, swipeOffset));
        }

        internal void Reveal(View swipeView, double swipeOffset)
        {
            Reset();
            ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(Math.Max(0, swipeOffset)) });
            SwipeView = swipeView;
            Children.Add(swipeView, 1, 0);
        }

        internal void Reset()
        {
            if (SwipeView == null)
                return;
            Children.Remove(SwipeView);
            SwipeView = null;
            while (ColumnDefinitions.Count > 1)
                ColumnDefinitions.RemoveAt(ColumnDefinitions.Count - 1);
        }
    }
}
