/*
 * Lays out children in a uniform grid. Measuring finds the largest desired width and height among
 * all children and stores them as one shared cell size. Arranging reuses that cell size to place
 * children left to right, wrapping to a new row when the width runs out.
 */
using System;
using Windows.Foundation;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent
{
    /// <summary>
    /// GridViewEx の項目パネル
    /// 一番大きい項目の大きさを全項目の枠とし、左から右へ並べて幅が尽きたら折り返す
    /// </summary>
    public sealed class GridViewItemPanel : Panel
    {
        private Size _cell;

        protected override Size MeasureOverride(Size availableSize)
        {
            double w = 0, h = 0;
            foreach (UIElement child in Children)
            {
                child.Measure(availableSize);
                w = Math.Max(w, child.DesiredSize.Width);
                h = Math.Max(h, child.DesiredSize.Height);
            }
            _cell = new Size(w, h);
            if (Children.Count == 0 || w <= 0)
            {
                return new Size(0, 0);
            }
            // With a width of 500 and a cell width of 120, four children fit per row, so ten
            // children need (10 + 3) / 4 = 3 rows. An unbounded width puts every child in one row.
            int perRow = double.IsInfinity(availableSize.Width) ? Children.Count : Math.Max(1, (int)(availableSize.Width / w));
            int rows = (Children.Count + perRow - 1) / perRow;
            return new Size(Math.Min(perRow, Children.Count) * w, rows * h);
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            // With no measured cell width there is no cell to place, so children are returned
            // unarranged.
            if (_cell.Width <= 0)
            {
                return finalSize;
            }
            // The row length is recomputed from the final width, which may differ from the width
            // offered during measuring.
            int perRow = Math.Max(1, (int)(finalSize.Width / _cell.Width));
            int i = 0;
            foreach (UIElement child in Children)
            {
                child.Arrange(new Rect((i % perRow) * _cell.Width, (i / perRow) * _cell.Height, _cell.Width, _cell.Height));
                i++;
            }
            return finalSize;
        }
    }
}
