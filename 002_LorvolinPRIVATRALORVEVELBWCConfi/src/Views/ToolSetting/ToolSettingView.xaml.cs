/*
 * Settings shell page that maps NavigationView item tags to page types and shows the chosen page
 * in ContentFrame. On load it selects the item tagged "view" and navigates the frame to the first
 * entry of the tag map. When an item is invoked, the navigation view stops taking input, the frame
 * navigates to the page matching the item's tag, the handler polls until that page has loaded,
 * scrolls ContentScroll to the top and re-enables input. Back requests navigate the outer Frame
 * back, guarded by the canBack flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;

// 空白ページの項目テンプレートについては、https://go.microsoft.com/fwlink/?LinkId=234238 を参照してください

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.ToolSetting
{
    /// <summary>
    /// それ自体で使用できる空白ページまたはフレーム内に移動できる空白ページ。
    /// </summary>
    internal sealed partial class ToolSettingView : Page
    {
        /// <summary>
        /// Cleared on the first honoured back request so later requests on this page do not call
        /// GoBack again.
        /// </summary>
        bool canBack;

        private IReadOnlyDictionary<string, System.Type> _pages;

        /// <summary>
        /// 初期化
        /// </summary>
        public ToolSettingView()
        {
            this.canBack = true;
            // Keys must match the Tag strings of the NavigationView menu items; a tag absent here
            // makes the indexer throw when that item is invoked.
            this._pages = new Dictionary<string, System.Type>
            {
                ["view"] = typeof(ToolSettingViewView),
                ["log"] = typeof(ToolSettingLogView),
                ["about"] = typeof(ToolSettingAboutView),
                ["license"] = typeof(ToolSettingLicenseView),
            };
            this.InitializeComponent();
        }

        /// <summary>
        /// ロード時実行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Page_Loaded(object sender, Windows.UI.Xaml.RoutedEventArgs e)
        {
            this.NavigationView.SelectedItem = this.NavigationView.MenuItems.OfType<NavigationViewItem>().Where(item => item.Tag.ToString() == "view").First();
            this.ContentFrame.Navigate(this._pages.First().Value);
        }

        /// <summary>
        /// ナビゲーションビュー 項目呼び出し時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private async void NavigationView_ItemInvoked(Windows.UI.Xaml.Controls.NavigationView sender, Windows.UI.Xaml.Controls.NavigationViewItemInvokedEventArgs args)
        {
            // The finally block restores input even if the lookup or navigation throws.
            try
            {
                // ナビゲーション操作時には一時的に戻るボタンを無効にするので、戻る要求要求を行わない
                sender.IsHitTestVisible = false;

                // Finds the menu item by comparing its Content text with the invoked item's text;
                // First throws if no item matches.
                NavigationViewItem item = sender.MenuItems.OfType<NavigationViewItem>().Where(x => x.Content.ToString() == args.InvokedItem.ToString()).First();
                string t = item.Tag.ToString();
                this.ContentFrame.Navigate(this._pages[t]);

                // ページが完全に表示されるまで少し待つ
                while ((this.ContentFrame.Content as Page).IsLoaded != true)
                {
                    // Checks every 50 ms, yielding to the UI thread so the new page can finish
                    // loading before the scroll.
                    await Task.Delay(50);
                }

                // 上端にスクロールさせる
                this.ContentScroll.ChangeView(0, 0, null);
            }
            finally
            {
                // 操作完了
                sender.IsHitTestVisible = true;
            }
        }

        private void NavigationView_BackRequested(Windows.UI.Xaml.Controls.NavigationView sender, Windows.UI.Xaml.Controls.NavigationViewBackRequestedEventArgs args)
        {
            if (this.Frame.CanGoBack && this.canBack)
            {
                this.canBack = false;
                this.Frame.GoBack();
            }
        }
    }
}
