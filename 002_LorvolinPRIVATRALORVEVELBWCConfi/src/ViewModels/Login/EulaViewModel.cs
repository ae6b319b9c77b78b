/*
 * Backs the licence-terms screen. OK is enabled only while Accept is true. When pressed, it stores
 * the NotAgain choice as EulaHide in the settings, then opens sign-in if saved auth info exists or
 * registration if it does not. Cancel exits the application. Services and models come from
 * App.Container in the constructor. An AutoResetEvent that starts signalled lets only one OK run
 * at a time.
 */
using System;
using System.Reactive.Disposables;
using System.Threading;
using Prism.Mvvm;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Unity;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Login
{
    /// <summary>
    /// EULA画面用ViewModel
    /// </summary>
    internal class EulaViewModel : BindableBase, IDisposable
    {

        /// <summary>
        /// If the view model is collected without being disposed, this still releases the command
        /// subscriptions; Dispose then suppresses this finalizer so the release is not repeated.
        /// </summary>
        ~EulaViewModel()
        {
            Dispose();
        }

        //Modelの呼び出し
        #region View向けの通知プロパティ
        //送信中フラグ
        private readonly AutoResetEvent _autoResetEvent = new AutoResetEvent(true);

        //サービスの呼び出し
        private IViewService _viewService;
        //モデルクラスの呼び出し
        private ILogin _login;
        private ISetting _setting;

        //同意チェックのプロパティ
        public ReactiveProperty<bool> Accept { get; } = new ReactiveProperty<bool>();

        //次回から表示しないチェックのプロパティ
        public ReactiveProperty<bool> NotAgain { get; } = new ReactiveProperty<bool>();

        //OKコマンドのプロパティ
        public ReactiveCommand OkCommand { get; }

        //ViewModelの破棄タイミングで、コマンドを開放できるようにクラス変数として定義
        private readonly CompositeDisposable _disposables = new CompositeDisposable();

        //キャンセルコマンド
        public ReactiveCommand CancelCommand { get; } = new ReactiveCommand();
        #endregion

        public EulaViewModel()
        {
            //サービスをインスタンス化
            _viewService = App.Container.Resolve<IViewService>();

            //モデルクラスのインスタンス化
            _login = App.Container.Resolve<ILogin>();
            _setting = App.Container.Resolve<ISetting>();

            // OKコマンドが実行可能になれば実行するように登録
            OkCommand = Accept.ToReactiveCommand().AddTo(_disposables);
            // ToReactiveCommand makes OkCommand's CanExecute follow Accept, so this handler can
            // run only while the agreement box is ticked; unticking it disables the button again.
            OkCommand.Subscribe(async () =>
            {
                //処理中は、呼び出し元画面の処理を編集できないように
                //WaitOneで制御を行う
                //スレッドを何回か送信ボタンを押すと別のスレッドになるため制御をしないと
                //クリック回数分待たされた状態になるため回避する。
                if (!_autoResetEvent.WaitOne(0)) { return; }
                // WaitOne(0) takes the signal without blocking. A second click during the awaited
                // navigation finds it unsignalled and returns at once instead of queueing, and the
                // finally below re-signals it on every exit path.
                try
                {
                    // The hide choice is saved before navigating, so it is kept even if opening
                    // the next screen throws.
                    _setting.EulaHide = NotAgain.Value;

                    //前のバージョンで保存したログイン情報ファイルが存在するか
                    if (_login.ExistsAuthInfo())
                    {
                        //ログイン画面を開く
                        await _viewService.ShowLogin();

                    }
                    else
                    {
                        //登録画面を開く
                        await _viewService.ShowRegister(); //パラメータなしの場合は登録

                    }

                }
                catch (Exception ex)
                {

                    AppLogger.Error("LoginError OkCommand error.", ex);

                    // A failure in the settings write, the auth-info check or navigation is logged
                    // and shown as one generic dialog, and the user can press OK again.
                    await _viewService.ShowMessageDialog("COMMON_ERROR".ToLocalized());
                }
                finally
                {
                    //正常終了でも、異常終了でもフラグは降ろす
                    _autoResetEvent.Set();
                }
            }).AddTo(_disposables);

            CancelCommand.Subscribe(() =>
            {
                // アプリケーションを終了する
                _viewService.ExitApplication();
            });

        }

        //ビューモデルが破棄される際にリソースを解放する。
        public void Dispose()
        {
            // Disposing the bag disposes OkCommand and its subscription, so the view can no longer
            // trigger navigation.
            _disposables.Dispose();
            GC.SuppressFinalize(this);
        }

    }

}
