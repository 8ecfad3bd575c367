/*
 * Wraps a bound list into rows. ItemsSource is handed to BindableLayout, which builds Children
 * from ItemTemplate. Measuring and laying out share one pass, Arrange, which either only totals
 * the height or also places each child.
 */
using System;
using System.Collections;
using Xamarin.Forms;

namespace RaldeVik.Student
{
    /// <summary>
    /// Lays its items out in rows, left to right, starting a new row when one is full; one view
    /// per item of ItemsSource, made from ItemTemplate. RowHeight 0 lets each row take its
    /// tallest item's height.
    /// </summary>
    public class WrapLayout : Layout<View>
    {
        /// <summary>
        /// Forwarding to BindableLayout keeps Children in step with the collection and the
        /// template.
        /// </summary>
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(WrapLayout),
            propertyChanged: (b, o, n) => BindableLayout.SetItemsSource(b, (IEnumerable)n));

        public IEnumerable ItemsSource
        {
            get => (IEnumerable)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public DataTemplate ItemTemplate
        {
            get => BindableLayout.GetItemTemplate(this);
            set => BindableLayout.SetItemTemplate(this, value);
        }

        public double RowHeight { get; set; }
        public double RowSpacing { get; set; }
        public double Spacing { get; set; }

        protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
        {
            var height = Arrange(widthConstraint, false);
            // An unbounded width cannot be filled, so 0 width is reported there.
            return new SizeRequest(new Size(double.IsInfinity(widthConstraint) ? 0 : widthConstraint, height));
        }

        protected override void LayoutChildren(double x, double y, double width, double height)
        {
            Arrange(width, true, x, y);
        }

        /// <summary>
        /// Makes one walk over the visible children, tracking the cursor x, the row top y and the
        /// tallest item of the current row. It returns the total height, or 0 when no child is
        /// visible.
        /// </summary>
        double Arrange(double width, bool place, double left = 0, double top = 0)
        {
            double x = 0, y = 0, rowHeight = 0;
            foreach (var child in Children)
            {
                if (!child.IsVisible)
                {
                    continue;
                }
                var size = child.Measure(width, double.PositiveInfinity).Request;
                // The x > 0 test keeps at least one item per row, so an item wider than the layout
                // still takes a row of its own. For example, with width 100, Spacing 10 and widths
                // 60 and 50: after the first item x is 70, and 70 + 50 > 100, so the second item
                // starts a new row.
                if (x > 0 && x + size.Width > width)
                {
                    x = 0;
                    y += rowHeight + RowSpacing;
                    rowHeight = 0;
                }
                var itemHeight = RowHeight > 0 ? RowHeight : size.Height;
                if (place)
                {
                    LayoutChildIntoBoundingRegion(child, new Rectangle(left + x, top + y, size.Width, itemHeight));
                }
                x += size.Width + Spacing;
                rowHeight = Math.Max(rowHeight, itemHeight);
            }
            // Trailing Spacing and RowSpacing are not counted.
            return y + rowHeight;
        }
    }
}
