// Stand-in for Microsoft.Toolkit.Uwp.UI.Controls.UniformGrid (package Microsoft.Toolkit.Uwp.UI.Controls,
// not served): a Grid whose children take equal cells, filled row by row (or column by column).
using System;
using Windows.Foundation;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Microsoft.Toolkit.Uwp.UI.Controls
{
    public class UniformGrid : Grid
    {
        /// <summary>
        /// Unlike the toolkit, these are plain properties rather than dependency properties, so
        /// setting one starts no layout pass and none can be bound.
        /// </summary>
        public int Columns { get; set; }
        public int FirstColumn { get; set; }
        public Orientation Orientation { get; set; } = Orientation.Horizontal;
        public int Rows { get; set; }
        /// <summary>Attached: false keeps a child at its own Grid.Row/Grid.Column instead of the next free cell.</summary>
        public static readonly DependencyProperty AutoLayoutProperty =
            DependencyProperty.RegisterAttached("AutoLayout", typeof(bool?), typeof(UniformGrid), new PropertyMetadata(null));

        public static bool? GetAutoLayout(FrameworkElement element) => (bool?)element.GetValue(AutoLayoutProperty);

        public static void SetAutoLayout(FrameworkElement element, bool? value) => element.SetValue(AutoLayoutProperty, value);

        private (int rows, int cols) Dimensions()
        {
            int count = Children.Count + FirstColumn;
            int cols = Columns > 0 ? Columns : (Rows > 0 ? (int)Math.Ceiling(count / (double)Rows) : (int)Math.Ceiling(Math.Sqrt(Math.Max(count, 1))));
            int rows = Rows > 0 ? Rows : (int)Math.Ceiling(count / (double)Math.Max(cols, 1));
            return (Math.Max(rows, 1), Math.Max(cols, 1));
        }

        protected override Size MeasureOverride(Size availableSize)
        {
            var (rows, cols) = Dimensions();
            var cell = new Size(availableSize.Width / cols, availableSize.Height / rows);
            double w = 0, h = 0;
            foreach (UIElement child in Children)
            {
                child.Measure(cell);
                w = Math.Max(w, child.DesiredSize.Width);
                h = Math.Max(h, child.DesiredSize.Height);
            }
            return new Size(w * cols, h * rows);
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            var (rows, cols) = Dimensions();
            double cw = finalSize.Width / cols, ch = finalSize.Height / rows;
            int i = FirstColumn;
            foreach (UIElement child in Children)
            {
                if (child is FrameworkElement fe && GetAutoLayout(fe) == false)
                {
                    int fr = Grid.GetRow(fe), fc = Grid.GetColumn(fe);
                    child.Arrange(new Rect(fc * cw, fr * ch, cw, ch));
                    continue;
                }
                // An auto-placed child takes the next index even when a child fixed by AutoLayout
                // false already sits in that cell, whereas the toolkit's grid skips taken cells.
                int r = Orientation == Orientation.Horizontal ? i / cols : i % rows;
                int c = Orientation == Orientation.Horizontal ? i % cols : i / rows;
                child.Arrange(new Rect(c * cw, r * ch, cw, ch));
                i++;
            }
            return finalSize;
        }
    }
}
