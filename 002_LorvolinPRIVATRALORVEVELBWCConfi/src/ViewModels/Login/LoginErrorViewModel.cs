/*
 * Backs the screen shown after a failed sign-in. The constructor flag sets whether the message
 * area starts visible. If ShouldInitialized is ticked when OK is pressed, saved auth info and
 * configuration are deleted and registration is opened with the settings object. Failures are
 * logged and reported with a generic dialog. The same non-blocking AutoResetEvent guard as the
 * other login screens stops repeated clicks from stacking up.
 */
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;
using Prism.Mvvm;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Unity;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Windows.UI.Xaml;
using Lorvolin.PRIVATRA.LORVEVEL.AuthenticationLibrary;

using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models;


namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Login
{
    /// <summary>
    /// ログインエラー画面用ViewModel
    /// </summary>
    internal class LoginErrorViewModel : BindableBase, IDisposable
    {


        ~LoginErrorViewModel()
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

        //共通通知プロパティ
        public ReactiveProperty<Visibility> Visibility { get; }

        //初期設定済みのプロパティ
        public ReactiveProperty<bool> ShouldInitialized { get; set; } = new ReactiveProperty<bool>();

        //OKコマンドのプロパティ
        public ReactiveCommand OkCommand { get; } = new ReactiveCommand();

        //ViewModelの破棄タイミングで、コマンドを開放できるようにクラス変数として定義
        private readonly CompositeDisposable _disposables = new CompositeDisposable();

        #endregion

        /// <summary>
        /// isInitialized only chooses the starting Visibility: true gives Visible and false gives
        /// Collapsed.
        /// </summary>
        public LoginErrorViewModel(bool isInitialized)
        {
            //サービスをインスタンス化
            _viewService = App.Container.Resolve<IViewService>();

            //モデルクラスのインスタンス化
            _login = App.Container.Resolve<ILogin>();
            _setting = App.Container.Resolve<ISetting>();

            //メッセージ表示
            Visibility = new ReactiveProperty<Visibility>(isInitialized ? Windows.UI.Xaml.Visibility.Visible : Windows.UI.Xaml.Visibility.Collapsed);

            // OKコマンドが実行可能になれば実行するように登録
            OkCommand.Subscribe(async () =>
            {
                //処理中は、呼び出し元画面の処理を編集できないように
                //WaitOneで制御を行う
                //スレッドを何回か送信ボタンを押すと別のスレッドになるため制御をしないと
                //クリック回数分待たされた状態になるため回避する。
                if (!_autoResetEvent.WaitOne(0)) { return; }
                // OkCommand is a plain ReactiveCommand, so it is always enabled; which branch runs
                // depends only on ShouldInitialized at the moment of the click.
                try
                {
                    //強制的に設定変更画面へ遷移する場合は、設定をクリア
                    if (ShouldInitialized.Value == true)
                    { 

                        // Both deletes run before registration opens, so that screen starts from
                        // cleared state. If either delete throws, navigation is skipped and the
                        // catch reports the error.
                        _login.DeleteAuthInfo();
                        _setting.DeleteConfiguration();

                        // Unlike the licence screen, this call passes the settings object to
                        // registration.
                        await _viewService.ShowRegister(_setting);

                        // Returning from inside try still runs the finally, so the guard is
                        // released once registration has been shown.
                        return;
                    }

                }
                catch (Exception ex)
                {

                    AppLogger.Error("LoginError OkCommand error.", ex);

                    await _viewService.ShowMessageDialog("COMMON_ERROR".ToLocalized());
                }
                finally
                {
                    //正常終了でも、異常終了でもフラグは降ろす
                    _autoResetEvent.Set();
                }
            }).AddTo(_disposables);

        }

        //ビューモデルが破棄される際にリソースを解放する。
        public void Dispose()
        {
            _disposables.Dispose();
            GC.SuppressFinalize(this);
        }

    }

}
