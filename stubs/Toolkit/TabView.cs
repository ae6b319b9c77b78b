// Stand-in for Microsoft.Toolkit.Uwp.UI.Controls.TabView / TabViewItem / TabWidthMode (package
// Microsoft.Toolkit.Uwp.UI.Controls, not served): a list whose items are tabs with a header; the
// selected tab's content is shown by the template. Tab closing and width modes are kept as values only.
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Microsoft.Toolkit.Uwp.UI.Controls
{
    public enum TabWidthMode { Actual, Compact, Equal }

    public class TabView : ListViewBase
    {
        public object TabStartHeader { get; set; }
        public DataTemplate TabStartHeaderTemplate { get; set; }
        public object TabActionHeader { get; set; }
        public DataTemplate TabActionHeaderTemplate { get; set; }
        public object TabEndHeader { get; set; }
        public DataTemplate TabEndHeaderTemplate { get; set; }
        public DataTemplate ItemHeaderTemplate { get; set; }
        public bool CanCloseTabs { get; set; }
        public bool IsCloseButtonOverlay { get; set; }
        public double SelectedTabWidth { get; set; } = double.NaN;
        public TabWidthMode TabWidthBehavior { get; set; } = TabWidthMode.Actual;
        public ColumnDefinition IgnoreColumn { get; set; }
        public ColumnDefinition ConstrainColumn { get; set; }

        protected override DependencyObject GetContainerForItemOverride() => new TabViewItem();

        protected override bool IsItemItsOwnContainerOverride(object item) => item is TabViewItem;
    }

    public class TabViewItem : ListViewItem
    {
        public static readonly DependencyProperty HeaderProperty =
            DependencyProperty.Register(nameof(Header), typeof(object), typeof(TabViewItem), new PropertyMetadata(null));

        public object Header
        {
            get => GetValue(HeaderProperty);
            set => SetValue(HeaderProperty, value);
        }

        public IconElement Icon { get; set; }
        public DataTemplate HeaderTemplate { get; set; }
        public bool IsClosable { get; set; }
    }
}
