/*
 * Sets up a GridView whose items can't be selected or clicked. Each generated item container is
 * taken out of the tab order and stretches its content both ways, so keyboard focus lands on the
 * controls inside each tile.
 */
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent
{
    /// <summary>
    /// ボタン付きのタイルを並べるためのグリッド
    /// 項目は選択させず、項目枠はフォーカスを取らない（中のボタンにフォーカスさせる）
    /// </summary>
    public sealed class GridViewEx : GridView
    {
        public GridViewEx()
        {
            SelectionMode = ListViewSelectionMode.None;
            IsItemClickEnabled = false;
        }

        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            // The base preparation runs first, so these container settings are applied after it.
            base.PrepareContainerForItemOverride(element, item);
            if (element is GridViewItem container)
            {
                container.IsTabStop = false;
                container.HorizontalContentAlignment = HorizontalAlignment.Stretch;
                container.VerticalContentAlignment = VerticalAlignment.Stretch;
            }
        }
    }
}
