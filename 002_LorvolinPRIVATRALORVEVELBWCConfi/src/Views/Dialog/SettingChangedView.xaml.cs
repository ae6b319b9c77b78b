/*
 * A confirmation dialog that creates its own view model, binds it as the data context, shows the
 * given title and an optional restart caption, and disposes the view model when closed. Callers
 * read the outcome through Applied.
 */
using Reactive.Bindings.Extensions;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Dialog;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog
{
    /// <summary>
    /// SettingChangedView.xaml の相互作用ロジック
    /// </summary>
    public sealed partial class SettingChangedView : ContentDialog
    {
        //==========================================================================================
        //==========================================プロパティ

        public bool Applied
        {
            get
            {
                // Reads the view model on each access rather than keeping a copy, so it reports
                // whatever the view model holds at that moment.
                return (VM.Applied);
            }
        }

        //==========================================================================================
        //==========================================メンバー変数等

        private SettingChangedViewModel VM;

        //==========================================================================================
        //==========================================メソッド

        /*
         * コンストラクタ
         * @param   title       タイトル
         * @param   restartFlag 確認画面表記用フラグ
         */
        public SettingChangedView(string title, bool restartFlag)
        {
            VM = new SettingChangedViewModel();
            this.InitializeComponent();
            // Set after InitializeComponent so the XAML bindings resolve against this view model.
            DataContext = VM;
            // Ties the view model's lifetime to one showing of this dialog.
            this.Closed += (s, e) => VM.Dispose();
            this.Title = title;
            // When false the caption is collapsed, so it takes no layout space.
            RestartCaption.Visibility = (restartFlag ? Visibility.Visible : Visibility.Collapsed);
        }

        /// <summary>
        /// Closed-event handler that also disposes the view model.
        /// </summary>
        private void ContentDialog_Closed(ContentDialog sender, ContentDialogClosedEventArgs args)
        {
            VM.Dispose();
        }

        //==========================================================================================
    }
}
