/*
 * Gathers the application's UI operations behind IViewService: it exits or restarts the app, opens
 * folder, file and save pickers, shows message and content dialogs and returns what the user
 * chose, runs async work under a progress overlay, and moves the root Frame between pages. Several
 * page moves first change registrations in App.Container, the Unity container, so the next page
 * resolves the right instances. For example, ShowHome registers its services and fills ISetting
 * before it navigates to MainView. While progress work runs, a close-request handler is attached
 * so that closing the window asks for confirmation. The handler is detached in finally blocks.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc;
using static Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc.Config2.ServerSettingsElement.BESElement;
using static Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc.Config2.WirelessSettingsElement;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Server;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Login;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Progress;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.ToolSetting;
using Lorvolin.PRIVATRA.LORVEVEL.ServerInterfaceLibrary;
using System;
using System.Collections.Generic;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading.Tasks;
using Unity;
using Unity.Lifetime;
using Windows.ApplicationModel.Core;
using Windows.Storage;
using Windows.Storage.Pickers;
using Windows.UI.Core.Preview;
using Windows.UI.Popups;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Navigation;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels
{
    /// <summary>
    /// UIに関わる処理を担います
    /// </summary>
    internal partial class ViewService : IViewService
    {
        /// <summary>
        /// Ends the app at once with no confirmation prompt, even if progress work is still
        /// running.
        /// </summary>
        public void ExitApplication() => Application.Current.Exit();

        /// <summary>
        /// UWPを再起動します
        /// </summary>
        /// <returns></returns>
        public async Task RestartApplication() => await CoreApplication.RequestRestartAsync("");

        /// <summary>
        /// フォルダ選択のダイアログを開きます
        /// </summary>
        /// <returns></returns>
        public async Task<IStorageFolder> OpenDialog()
        {
            // Every picker in this class starts in the Documents library.
            var picker = new FolderPicker()
            {
                SuggestedStartLocation = PickerLocationId.DocumentsLibrary,
            };
            // The single "*" entry puts no restriction on file types.
            picker.FileTypeFilter.Add("*");
            // PickSingleFolderAsync returns null when the user cancels, so callers must handle
            // null.
            return await picker.PickSingleFolderAsync();
        }

        /// <summary>
        /// 引数で与えられた拡張子を選定するファイル選択ダイアログを表示する
        /// </summary>
        /// <param name="file"></param>
        /// <param name="extension">選択できる拡張子. 例) ".json", ".zip"</param>
        /// <returns>引数に与えられたファイルか、ダイアログで選択したファイル</returns>
        public async Task<IStorageFile> OpenFile(IStorageFile file, params string[] extension)
        {
            var picker = new FileOpenPicker
            {
                SuggestedStartLocation = PickerLocationId.DocumentsLibrary,
            };
            // Each entry should include the dot, for example ".json" or ".zip".
            foreach (var item in extension)
            {
                picker.FileTypeFilter.Add(item);
            }
            // If the user cancels, the picker gives null and the caller's own file is returned
            // instead. For example, OpenFile(current, ".json") followed by Cancel returns current,
            // which may itself be null.
            return await picker.PickSingleFileAsync() ?? file;
        }

        public async Task<IStorageFile> OpenSaveFile(string name, string mode)
        {
            var picker = new FileSavePicker
            {
                SuggestedStartLocation = PickerLocationId.DocumentsLibrary,
                SuggestedFileName = name
            };
            // The mode string chooses exactly one file type choice. A mode matching none of these
            // cases adds no choice at all.
            switch (mode)
            {
                case "CloUDE":
                    picker.FileTypeChoices.Add("cloude_zipファイル", new List<string>() { ".cloude_zip" });
                    break;
                case "UEMS2":
                    picker.FileTypeChoices.Add("zip file for UDE", new List<string>() { ".zip" });
                    break;
                case "UEMS1":
                    picker.FileTypeChoices.Add("cgz file for UEMS", new List<string>() { ".cgz" });
                    break;
            }
            // Resolves to null if the user cancels the save dialog.
            return await picker.PickSaveFileAsync();
        }

        /// <summary>
        /// メッセージダイアログを開きます.
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        public async Task ShowMessageDialog(string message)
        {
            // No commands are added, so the system's default dismiss button is shown.
            var dialog = new MessageDialog(message);
            await dialog.ShowAsync();
        }

        /// <summary>
        /// メッセージを表示し、OKすると表示中のUIを閉じます.
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        public async Task ShowMessageDialog(string message, string button)
        {
            var dialog = new MessageDialog(message);
            // The dialog has a single button with the caller's label, and the pressed command is
            // not inspected.
            dialog.Commands.Add(new UICommand(button));
            await dialog.ShowAsync();
        }

        public async Task<bool> ShowMessageDialog(string message, string primaryText, string secondaryText)
        {
            var dialog = new MessageDialog(message);
            dialog.Commands.Add(new UICommand(primaryText));
            dialog.Commands.Add(new UICommand(secondaryText));
            // The result is decided by comparing button labels. If primaryText equals
            // secondaryText, either button yields true.
            return (await dialog.ShowAsync()).Label == primaryText;
        }

        /// <summary>
        /// IP入力ダイアログを開きます
        /// </summary>
        /// <returns>Primaryボタンが押された場合はtrue</returns>
        public async Task<bool> ShowCheckMessageDialog() => await new DetectionIpView().ShowAsync() == ContentDialogResult.Primary;

        /// <summary>
        /// 進度表示ダイアログを開いた上で、非同期タスクmethodを実行します.
        /// </summary>
        /// <param name="text">キャプション</param>
        /// <param name="execution">非同期タスク</param>
        /// <param name="isCancelable">キャンセル可能かどうか</param>
        /// <param name="cancelEvent">キャンセル実行時に発火するイベント</param>
        /// <returns></returns>
        public async Task ExecuteWithProgressBar(string text, Func<IProgress<float>, Task> execution, bool isCancelable = false, Func<Task> cancelEvent = null)
        {
            // Searches the current window's visual tree for a MainView. When one is found, the
            // progress bar is shown inside that page rather than in a dialog.
            var view = Window.Current.Content.FindChildType<MainView>();
            if (view is not null)
            {
                // Close confirmation stays active only while the work runs. The finally block
                // detaches it even when the work throws.
                RegistConfirmClose();
                try
                {
                    await view.ShowProgressBar(text, isCancelable, execution, cancelEvent);
                }
                finally
                {
                    UnRegistConfirmClose();
                }
                // Returning here keeps the fallback dialog below from also being shown.
                return;
            }

            RegistConfirmClose();
            // This fallback is used when no MainView is on screen, so progress appears in a
            // standalone dialog.
            ProgressBarView progress = new(text, isCancelable, cancelEvent);
            try
            {
                // ShowAsync is deliberately not awaited. Its task only completes when the dialog
                // closes, so awaiting it would block the work from starting.
                _ = progress.ShowAsync().AsTask();
                await progress.Execution(execution);
            }
            finally
            {
                UnRegistConfirmClose();
                // Hiding the dialog after detaching the handler closes it whether the work
                // succeeded or failed.
                progress.Hide();
            }
        }

        /// <summary>
        /// 進度表示ダイアログを開いた上で、非同期タスクmethodを実行します.
        /// </summary>
        /// <param name="execution">非同期タスク</param>
        /// <returns></returns>
        public async Task ExecuteWithProgressRing(Func<Task> execution)
        {
            // Follows the same pattern as the progress bar, but with no progress reporting and no
            // cancel option.
            RegistConfirmClose();
            ProgressRingView progress = new();
            try
            {
                // Not awaited, for the same reason as the progress bar dialog; the ring stays up
                // until Hide in finally.
                _ = progress.ShowAsync();
                await execution();
            }
            finally
            {
                UnRegistConfirmClose();
                progress.Hide();
                progress = null;
            }
        }

        /// <summary>
        /// 認証情報設定画面
        /// </summary>
        /// <returns></returns>
        public async Task ShowIdPassDialog() => await new MainIdPassSettingView().ShowAsync();

        public async Task<IServerInterface> ShowAddServerDialog(IServer server)
        {
            // A null server is replaced by a new Server built with the resolved IFactory, so the
            // dialog always receives an instance.
            server ??= new Models.Server.Server(App.Container.Resolve<IFactory>(), null);
            var setting = App.Container.Resolve<ISetting>();
            // The dialog is given the stored SettingPassKey along with the server.
            AddServerView view = new(server, setting.SettingPassKey);
            await view.ShowAsync();
            // NewServer is read only after the dialog has closed.
            return view.NewServer;
        }

        public async Task<NicInfo> ShowNicDialog()
        {
            NicSelectionView view = new();
            await view.ShowAsync();
            // The selection is read once the dialog has closed.
            return view.SelectedNicInfo;
        }

        /// <summary>
        ///	設定の変更が登録された際のダイアログ 
        /// </summary>
        /// <param name="title"></param>
        /// <param name="restartFlag"></param>
        /// <returns></returns>
        public async Task<bool> ShowSettingChangedDialog(string title, bool restartFlag)
        {
            SettingChangedView view = new(title, restartFlag);
            await view.ShowAsync();
            // Applied is read after the dialog closes and tells the caller whether the change was
            // accepted.
            return view.Applied;
        }

        /// <summary>
        /// ツール設定モードへの遷移
        /// </summary>
        /// <returns></returns>
        public async Task ShowToolSetting() => await Navigate(typeof(ToolSettingView));

        /// <summary>
        /// 設定値表示画面への遷移
        /// </summary>
        /// <returns></returns>
        public async Task ShowSetting(IBwc bwc)
        {
            // Registers bwc under the name "setting", so it is only found when resolved by that
            // name. With ExternallyControlledLifetimeManager the container does not own this
            // object's lifetime.
            var instance = App.Container.RegisterInstance("setting", bwc, new ExternallyControlledLifetimeManager());
            await Navigate(typeof(SettingView));
        }

        /// <summary>
        /// ユーザー情報登録画面
        /// </summary>
        /// <returns></returns>
        public async Task ShowRegister(ISetting setting = null)
        {
            // When a setting is passed, ISetting is re-registered as a fresh container-controlled
            // singleton. The new instance carries over only the EulaHide value, which is read from
            // the old object before the registration is replaced.
            if (setting is not null)
            {
                bool hide = setting.EulaHide;
                App.Container.RegisterType<ISetting, Models.Setting>(new ContainerControlledLifetimeManager());
                App.Container.Resolve<ISetting>().EulaHide = hide;
            }

            await Navigate(typeof(RegisterView));
        }

        /// <summary>
        /// ログイン画面
        /// </summary>
        /// <returns></returns>
        public async Task ShowLogin() => await Navigate(typeof(LoginView));

        /// <summary>
        /// ホーム画面
        /// </summary>
        /// <param name="id"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public async Task ShowHome(string id, string password)
        {
            // These registrations make each service a container-wide singleton. They must come
            // before the resolves below, and running ShowHome again replaces them.
            App.Container.RegisterType<IFactory, Factory>(new ContainerControlledLifetimeManager());
            App.Container.RegisterType<INic, Models.Nic>(new ContainerControlledLifetimeManager());
            App.Container.RegisterType<IpEasyProtocolLibrary.ISetup, IpEasyProtocolLibrary.Setup>(new ContainerControlledLifetimeManager());
            App.Container.RegisterType<IBwcManager, BwcManager>(new ContainerControlledLifetimeManager());
            App.Container.RegisterType<IEventManager, EventManager>(new ContainerControlledLifetimeManager());
            App.Container.RegisterType<IDbManager, DbManager>(new ContainerControlledLifetimeManager());
            // The login id and password are written into the shared setting before the two calls
            // below, which take no arguments.
            var setting = App.Container.Resolve<ISetting>();
            setting.LoginId = id;
            setting.LoginPass = password;
            App.Container.Resolve<IDbManager>().RegistSetting();
            App.Container.Resolve<IBwcManager>().LoadAuthFromSetting();
            await Navigate(typeof(MainView));
        }

        /// <summary>
        /// ログイン失敗時のエラーダイアログ.
        /// </summary>
        /// <param name="isInitialized">IDかパスが空欄であればfalse</param>
        /// <returns></returns>
        public async Task ShowLoginErrorDialog(bool isInitialized)
        {
            await new LoginErrorView(isInitialized).ShowAsync();
        }

        public async Task ShowBwcIdPassDialog(IBwc bwc)
        {
            await new BwcIdPassView(bwc).ShowAsync();
        }
        public async Task ShowBwcIdPassNwDialog(IBwc bwc)
        {
            await new NWIdPassView(bwc).ShowAsync();
        }
        public async Task ShowBwcAuthenticateDialog(IBwc bwc)
        {
            // The two authentication dialogs differ only in this flag: false here, true for the
            // network variant.
            await new BwcAuthenticationView(bwc, false).ShowAsync();
        }
        public async Task ShowBwcAuthenticateNwDialog(IBwc bwc)
        {
            await new BwcAuthenticationView(bwc, true).ShowAsync();
        }
        public async Task<bool> ShowSettingApEditDialog(APConfElement apConf)
        {
            var view = new SettingApEditView(apConf);
            await view.ShowAsync();
            // IsOk tells the caller whether the AP edit was confirmed before the dialog closed.
            return view.IsOk;
        }
        public async Task<bool> ShowSettingServerUemsEditDialog(BESIPElement besip)
        {
            var view = new SettingServerUemsEditView(besip);
            await view.ShowAsync();
            // IsOk is read after the server edit dialog closes.
            return view.IsOk;
        }

        private async Task Navigate(Type page)
        {
            // The subscription to Navigated is made before Navigate is called, so the event cannot
            // be missed. Take(1) makes the task finish on the first navigation, which the method
            // then awaits.
            var wait = Observable.FromEventPattern<NavigationEventArgs>(Window.Current.Content as Frame, nameof(Frame.Navigated)).Take(1).ToTask();
            (Window.Current.Content as Frame).Navigate(page);
            await wait;
        }

        #region Close時にConfirmを終了

        private void RegistConfirmClose()
        {
            var telmoWindow = SystemNavigationManagerPreview.GetForCurrentView();
            // Removing the handler before adding it leaves at most one subscription when
            // registration happens more than once. Removing a handler that is absent has no
            // effect.
            telmoWindow.CloseRequested -= ProgressPage_CloseRequested;
            telmoWindow.CloseRequested += ProgressPage_CloseRequested;
        }

        private void UnRegistConfirmClose()
        {
            var telmoWindow = SystemNavigationManagerPreview.GetForCurrentView();
            // Detaches the handler, so window close works normally again.
            telmoWindow.CloseRequested -= ProgressPage_CloseRequested;
        }

        /// <summary>
        /// エクスポート処理を行い、その処理が終了するまで閉じないようにしている.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void ProgressPage_CloseRequested(object sender, SystemNavigationCloseRequestedPreviewEventArgs e)
        {
            //アプリケーションを閉じない
            e.Handled = true;

            //終了確認ダイアログを表示する
            MessageDialog dialog = new("CONFIRM_CLOSE".ToLocalized());
            //OK
            var commandOk = new UICommand("COMMON_OK/Content".ToLocalized());
            dialog.Commands.Add(commandOk);
            //キャンセル
            var commandCancel = new UICommand("COMMON_CANCEL".ToLocalized());
            dialog.Commands.Add(commandCancel);

            // Handled was set before this first await because the async void handler hands control
            // back here. The close is already cancelled, and the app ends only through the Exit
            // call below.
            var result = await dialog.ShowAsync();
            //OKボタンが押されたら終了する
            if (result == commandOk)
            {
                // Exits immediately, even though the running work has not finished.
                Application.Current.Exit();
            }
        }
        #endregion

        /// <summary>
        /// 出力項目選択ダイアログを表示します。
        /// </summary>
        /// <returns>出力して良い場合は <value>true</value>、キャンセルした場合は <value>false</value>。</returns>
        public async Task<bool> ShowSelectExportItem()
        {
            var dialog = new ExportItemSelection();
            await dialog.ShowAsync();
            // Applied is read after the dialog closes: true allows export, false means the user
            // cancelled.
            return dialog.Applied;
        }
    }
}
