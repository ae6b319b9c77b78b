/*
 * Backs the sign-in screen. LoginCommand is enabled only while User and Password are both
 * non-empty. When run, it passes them to Authenticate, and the LoginMode result picks the next
 * step: the home screen with the credentials, the login error dialog with false or true, or a
 * termination message followed by application exit. A non-blocking AutoResetEvent keeps a second
 * click from starting another attempt while one is in progress. Exceptions are logged and reported
 * with a generic dialog.
 */
using System;
using System.Linq;
using System.Reactive.Disposables;
using Prism.Mvvm;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System.Reactive.Linq;
using Unity;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using System.Threading;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models;
using Lorvolin.PRIVATRA.LORVEVEL.AuthenticationLibrary;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Login
{
    /// <summary>
    /// ログイン画面用ViewModel
    /// </summary>
    internal class LoginViewModel : BindableBase, IDisposable
    {

        /// <summary>
        /// This still releases the subscriptions if the view model is collected without being
        /// disposed.
        /// </summary>
        ~LoginViewModel()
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

        //ユーザーの通知プロパティ
        public ReactiveProperty<string> User = new ReactiveProperty<string>();
        //パスワードの通知プロパティ
        public ReactiveProperty<string> Password = new ReactiveProperty<string>();

        //ログインコマンドのプロパティ
        public ReactiveCommand LoginCommand { get; }

        //ViewModelの破棄タイミングで、コマンドを開放できるようにクラス変数として定義
        private readonly CompositeDisposable _disposables = new CompositeDisposable();

        #endregion

        public LoginViewModel()
        {
            //サービスをインスタンス化
            _viewService = App.Container.Resolve<IViewService>();

            //モデルクラスのインスタンス化
            _login = App.Container.Resolve<ILogin>();

            //LoginCommandが有効になるかどうかのフラグを立てる
            //ユーザーとパスワードが入力されている場合は有効となる
            LoginCommand = Observable.CombineLatest(new[] { User, Password }, x => x.All(y => !y.IsNullOrEmpty()))
                .ToReactiveCommand()
                .AddTo(_disposables);

            // CombineLatest emits whenever either property changes. For example, User "a" with an
            // empty Password gives false, so the command stays disabled until both hold text.
            LoginCommand.Subscribe(async _ =>
            {
                //処理中は、呼び出し元画面の処理を編集できないように
                //WaitOneで制御を行う
                if (!_autoResetEvent.WaitOne(0)) { return; }
                // The guard is taken before Authenticate is called, so a double click cannot count
                // as two attempts.
                try
                {


                    //ユーザーIDとパスワードを比較し、認証（ログイン）を実施する
                    switch (_login.Authenticate(User.Value, Password.Value))
                    {
                        // On success, the same User and Password values are passed on to the home
                        // screen.
                        case LoginMode.Main:

                            //認証成功時はホーム画面へ遷移する
                            await _viewService.ShowHome(User.Value, Password.Value);
    
                            break;

                        // FirstError and LastError show the same dialog and differ only in its
                        // flag: false here and true for LastError.
                        case LoginMode.FirstError:

                            //UAC_E002,ユーザーIDまたはパスワードが正しくありません。のメッセージ表示
                            await _viewService.ShowLoginErrorDialog(false);
                            break;

                        case LoginMode.LastError:

                            //UAC_E002,ユーザーIDまたはパスワードが正しくありません。のメッセージ表示
                            await _viewService.ShowLoginErrorDialog(true);

                            break;

                        // ExitApplication is called only after the termination dialog's await
                        // completes.
                        case LoginMode.Terminate:

                            //UAC_E003,パスワードの再設定を行えないため、アプリケーションを終了します。のメッセージ表示
                            await _viewService.ShowMessageDialog("LOGIN_TERMINATE".ToLocalized());

                            //アプリケーションを終了する
                            _viewService.ExitApplication();

                            break;
                    }
                    
                }
                catch (Exception ex)
                {

                    // Exceptions from Authenticate or any navigation land here and leave the user
                    // on this screen. A LoginMode value that matches no case also leaves the
                    // screen unchanged.
                    AppLogger.Error("Login LoginCommand error.", ex);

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
            // Disposing the bag ends LoginCommand, its enable subscription and its handler
            // together.
            _disposables.Dispose();
            GC.SuppressFinalize(this);
        }

    }
    
}
