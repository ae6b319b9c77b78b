/*
 * Builds the camera settings page: the constructor creates the view model and display mode, loads
 * the XAML, makes the view model the DataContext, and disposes the view model when the page
 * unloads.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting;
using Windows.UI.Xaml;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting
{
    /// <summary>
    /// カメラ設定画面のコードビハインド（ビューモデルと表示モードの保持、アンロード時の破棄）
    /// 画面部品とビューモデルの結び付けは x:Bind の生成コード（SettingCameraView*.cs）が行う
    /// </summary>
    public sealed partial class SettingCameraView
    {
        private SettingCameraViewModel VM;
        private DispMode dispMode;

        public SettingCameraView()
        {
            // Both are created before InitializeComponent, so the binding passes find them set
            // rather than skipping null values.
            VM = new SettingCameraViewModel();
            dispMode = new DispMode();
            this.InitializeComponent();
            DataContext = VM;
            Unloaded += OnUnloaded;
        }

        private void OnUnloaded(object s, RoutedEventArgs e)
        {
            VM.Dispose();
        }
    }
}
