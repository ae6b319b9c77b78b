/*
 * Hosts the settings sub-pages in ContentFrame: each NavigationView item's Tag is looked up in
 * _pages, and the chosen page type is kept in _lastPage so that read, clear and reload requests
 * can navigate to it again. Leaving the page goes through the view model, either via its Closed
 * event or via BackCommand. canBack makes sure Frame.GoBack runs at most once per instance. While
 * the page is shown, a window close request is cancelled whenever the view model reports unsaved
 * changes, and the application exits only if the view model's apply dialog returns true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Windows.UI.Core.Preview;
using Windows.UI.Text;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using static Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.CommonExtensions;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting
{
    /// <summary>
    ///設定
    /// </summary>
    sealed partial class SettingView : Page
    {
        private SettingViewModel VM = new SettingViewModel();
        /// <summary>
        /// Cleared just before GoBack and never set back in this code, so a later Closed event or
        /// back request on the same instance does nothing instead of navigating back twice.
        /// </summary>
        private bool canBack = true;
        /// <summary>
        /// Keys must equal the Tag strings of the menu items, because NavigationView_ItemInvoked
        /// indexes this table with the tag and throws KeyNotFoundException for a missing key.
        /// </summary>
        private IReadOnlyDictionary<string, Type> _pages = new Dictionary<string, Type>
        {
            { "device",     typeof(SettingDeviceView) },
            { "general",    typeof(SettingGeneralView) },
            { "account",    typeof(SettingAccountView) },
            { "officer",    typeof(SettingOfficerView) },
            { "camera",     typeof(SettingCameraView) },
            { "network",    typeof(SettingNetworkView) },
            { "server",     typeof(SettingEvidenceServerView) },
            { "smartphone", typeof(SettingSmartphoneView) },
            { "service",    typeof(SettingServiceView) },
            { "license"  ,  typeof(SettingLicenseView) },
        };
        /// <summary>
        /// Type of the sub-page currently shown, assigned in Page_Loaded and
        /// NavigationView_ItemInvoked.
        /// </summary>
        private Type _lastPage;
        private IDisposable _enableInvokedObserve;
        private DispMode dispMode = new DispMode();
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SettingView()
        {
            this.InitializeComponent();
            this.DataContext = VM;
            //戻る要求
            VM.Closed += () =>
            {
                if (Frame.CanGoBack && this.canBack)
                {
                    canBack = false;
                    Frame.GoBack();
                }
            };
            //再表示要求
            VM.ReloadPage += () => { ContentFrame.Navigate(_lastPage); };
            //Window Closeイベント設定
            SystemNavigationManagerPreview.GetForCurrentView().CloseRequested += SettingPage_CloseRequested;

            //Invokoedボタンを選択状態にしておくかどうか
            _enableInvokedObserve = VM.EnableOutput.Subscribe(x =>
            {
                // For example, with x false and the camera item selected, only the camera item
                // keeps SelectsOnInvoked true and every other item is set false.
                foreach (var item in NavigationView.MenuItems.OfType<NavigationViewItem>())
                {
                    //SelectsOnInvokedがfalseだと連打できないのでふるまいを変える
                    item.SelectsOnInvoked = x || NavigationView.SelectedItem == item;
                }
            });
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            base.OnNavigatedTo(e);
            // Removing before adding keeps exactly one subscription, even though the constructor
            // already added the handler and the page may be navigated to more than once.
            SystemNavigationManagerPreview.GetForCurrentView().CloseRequested -= SettingPage_CloseRequested;
            SystemNavigationManagerPreview.GetForCurrentView().CloseRequested += SettingPage_CloseRequested;
        }

        protected override void OnNavigatedFrom(NavigationEventArgs e)
        {
            SystemNavigationManagerPreview.GetForCurrentView().CloseRequested -= SettingPage_CloseRequested;
            base.OnNavigatedFrom(e);
        }

        /// <summary>
        /// ロード完了時
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // The start page is the first enumerated entry of _pages, while the menu selection is
            // the item tagged device; the two agree only while device is enumerated first.
            _lastPage = _pages.First().Value;
            // First throws if no menu item has the tag device.
            NavigationView.SelectedItem = NavigationView.MenuItems.OfType<NavigationViewItem>().Where(item => item.Tag.ToString() == "device").First();
            ContentFrame.Navigate(_lastPage);
            UpdateItemHeader(Title, true);
            UpdateItemHeader(TitleSub, false);
        }

        /// <summary>
        /// ナビゲーションアイテム選択時
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="args">イベント引数</param>
        private async void NavigationView_ItemInvoked(NavigationView sender, NavigationViewItemInvokedEventArgs args)
        {
            if (await VM.CanNavigate())
            {
                sender.IsHitTestVisible = false; //処理が終わるまでInvokedさせない
                try
                {
                    // The invoked item is found by comparing its Content text with InvokedItem,
                    // and its Tag selects the page type; if two items show the same text, the
                    // first one wins.
                    _lastPage = _pages[((NavigationViewItem)sender.MenuItems.OfType<NavigationViewItem>().First(x => x.Content.ToString() == args.InvokedItem.ToString())).Tag.ToString()];
                    // The license page gets no vertical scrolling, and every other page scrolls
                    // automatically.
                    this.ContentScroll.VerticalScrollMode = ((NavigationViewItem)sender.MenuItems.OfType<NavigationViewItem>().First(x => x.Content.ToString() == args.InvokedItem.ToString())).Tag.ToString() == "license" ? ScrollMode.Disabled : ScrollMode.Auto;
                    this.ContentScroll.VerticalScrollBarVisibility = ((NavigationViewItem)sender.MenuItems.OfType<NavigationViewItem>().First(x => x.Content.ToString() == args.InvokedItem.ToString())).Tag.ToString() == "license" ? ScrollBarVisibility.Disabled : ScrollBarVisibility.Auto;
                    ContentFrame.Navigate(_lastPage);
                    // Polls every 50 ms until the new page has loaded, so that the scroll reset
                    // below applies to the new content.
                    while (!(ContentFrame.Content as Page).IsLoaded)
                    {
                        await Task.Delay(50);
                    }
                    ContentScroll.ChangeView(0, 0, null);

                }
                finally
                {
                    // Runs in finally so the menu accepts clicks again even if navigation throws.
                    sender.IsHitTestVisible = true;
                }
            }
        }

        /// <summary>
        /// ナビゲーションのバック
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="args">イベント引数</param>
        private async void NavigationView_BackRequested(NavigationView sender, NavigationViewBackRequestedEventArgs args)
        {
            // Frame.GoBack is attempted only when BackCommand returns true.
            if (VM != null && await VM.BackCommand())
            {
                if (Frame.CanGoBack && this.canBack)
                {
                    canBack = false;
                    Frame.GoBack();
                }
            }
        }

        /// <summary>
        /// Follows only the first child at each level of the visual tree from header down to a
        /// leaf. Every TextBlock on that path gets bold or normal weight, bold ones also get size
        /// 20, and every Grid gets automatic height. For example, Title → Grid → TextBlock gives
        /// the Grid auto height and the text bold at size 20.
        /// </summary>
        private void UpdateItemHeader(DependencyObject header, bool isBold)
        {
            DependencyObject obj = header;
            while (obj != null)
            {
                if (obj is TextBlock)
                {
                    TextBlock txt = (TextBlock)obj;
                    txt.FontWeight = isBold ? FontWeights.Bold : FontWeights.Normal;
                    if (isBold)
                    {
                        txt.FontSize = 20;
                    }
                }
                if (obj is Grid)
                {
                    Grid grid = (Grid)obj;
                    grid.Height = Double.NaN;
                }
                obj = VisualTreeHelper.GetChildrenCount(obj) > 0 ? VisualTreeHelper.GetChild(obj, 0) : null;
            }
        }

        /// <summary>
        /// 読込ボタンクリック時
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private async void Read_Click(object sender, RoutedEventArgs e)
        {
            // Navigating to the same page type again lets the sub-page show the values just read.
            if (await VM.ReadCommand())
            {
                //ページの再表示
                ContentFrame.Navigate(_lastPage);
            }
        }

        /// <summary>
        /// すべて消去ボタンクリック時
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private async void Clear_Click(object sender, RoutedEventArgs e)
        {
            if (await VM.ClearCommand())
            {
                //ページの再表示
                ContentFrame.Navigate(_lastPage);
            }
        }

        /// <summary>
        /// ウィンドウクローズ時
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private async void SettingPage_CloseRequested(object sender, SystemNavigationCloseRequestedPreviewEventArgs e)
        {
            // With no changes, the handler leaves the close unhandled and the window closes.
            if (VM?.IsChanged() == true)
            {
                // Handled must be set before the first await, because the handler returns to the
                // caller at that point.
                e.Handled = true;
                // If the dialog returns false, the close stays cancelled and the window remains
                // open.
                if (await VM.ApplyChanged("SETTING_CHANGED_TITLE_DISCORD".ToLocalized(), false))
                {
                    Application.Current.Exit();
                }
            }
        }
    }
}
