/*
 * Sets up a ListView for rows of input controls. Items can't be selected or clicked, and each
 * generated container is skipped in the tab order and stretched to full width, so focus and layout
 * go to the controls it holds.
 */
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent
{
    /// <summary>
    /// 入力部品を並べるためのリスト
    /// 項目は選択させず、項目枠はフォーカスを取らずに横幅いっぱいに広げる
    /// </summary>
    public sealed class ListViewEx : ListView
    {
        public ListViewEx()
        {
            SelectionMode = ListViewSelectionMode.None;
            IsItemClickEnabled = false;
        }

        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            base.PrepareContainerForItemOverride(element, item);
            if (element is ListViewItem container)
            {
                container.IsTabStop = false;
                container.HorizontalContentAlignment = HorizontalAlignment.Stretch;
            }
        }
    }
}
