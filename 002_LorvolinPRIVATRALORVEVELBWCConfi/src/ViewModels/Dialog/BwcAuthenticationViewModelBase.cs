/*
 * View model base for a camera sign-in dialog. It exposes bindable ID and password fields and a
 * title built from the camera's serial number, and it runs a sign-in command whose actual check
 * each subclass supplies through LoginCommandFunc. The constructor wires the command and the rule
 * that enables the button. The command uses a non-blocking gate so only one attempt runs at a
 * time, switches progress state on and off around it, and calls the completion callback only on
 * success. All subscriptions share one disposable collection, which Dispose releases.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc;
using Prism.Mvvm;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Collections.Generic;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Unity;
using Windows.UI.Xaml;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Dialog
{
    internal abstract class BwcAuthenticationViewModelBase : BindableBase, IDisposable
    {
        #region Fileld
        protected IViewService _viewService;

        protected IBwcManager _bwcManager;

        protected IBwc _bwc;

        private CompositeDisposable _disposables = new CompositeDisposable();

        /// <summary>
        /// Starts signaled so the first attempt passes the gate; the command takes it and sets it
        /// again in finally.
        /// </summary>
        private AutoResetEvent _autoResetEvent = new AutoResetEvent(true);

        #endregion

        #region Property

        /// <summary>
        /// ダイアログ表示用のタイトル
        /// </summary>
        public ReactiveProperty<string> DialogTitle { get; } = new ReactiveProperty<string>();

        /// <summary>
        /// BWCのタイトル
        /// </summary>
        public ReadOnlyReactiveProperty<string> Title { get; }

        /// <summary>
        /// ログインＩＤ表示用ラベル
        /// </summary>
        public ReactiveProperty<string> IdCaption { get; } = new ReactiveProperty<string>();

        /// <summary>
        /// ログインID
        /// </summary>
        public ReactiveProperty<string> Id { get; } = new ReactiveProperty<string>();

        /// <summary>
        /// パスワード
        /// </summary>
        public ReactiveProperty<string> Password { get; } = new ReactiveProperty<string>();

        /// <summary>
        /// ログインボタンの有効無効状態
        /// </summary>
        public ReadOnlyReactiveProperty<bool> IsEnabledLogin;

        /// <summary>
        /// False while an attempt runs; it feeds IsEnabledLogin, so the button stays disabled
        /// during processing.
        /// </summary>
        public ReactiveProperty<bool> CanOperated = new ReactiveProperty<bool>(mode: ReactivePropertyMode.Default | ReactivePropertyMode.DistinctUntilChanged, initialValue: true);

        public ReactiveProperty<Visibility> IsProgressing = new ReactiveProperty<Visibility>(mode: ReactivePropertyMode.Default | ReactivePropertyMode.DistinctUntilChanged, initialValue: Visibility.Collapsed);

        public ReactiveCommand LoginCommand { get; } = new ReactiveCommand();

        /// <summary>
        /// Set to true at the start of every attempt and back to false only when LoginCommandFunc
        /// returns true, so a failed or throwing attempt leaves it true.
        /// </summary>
        public bool Canceled;

        #endregion

        #region Destructor
        ~BwcAuthenticationViewModelBase()
        {
            this.Dispose();
        }
        #endregion
        #region Constructor

        public BwcAuthenticationViewModelBase(IBwc bwc, Action completedEvent)
        {
            this._viewService = App.Container.Resolve<IViewService>();
            this._bwcManager = App.Container.Resolve<IBwcManager>();
            this._bwc = bwc;
            
            // Rebuilt whenever the camera reports a SerialNumber change; the localized text is a
            // format pattern that gets the serial as its argument.
            Title = this._bwc.ObserveProperty(x => x.SerialNumber).Select(x => string.Format("BWC_SETIDPASS_SERIAL".ToLocalized(), x)).ToReadOnlyReactiveProperty().AddTo((ICollection<IDisposable>)this._disposables);

            this.LoginCommand.Subscribe(async _ =>
            {
                // A zero timeout returns false at once if an attempt already holds the gate, so a
                // second click during an attempt is dropped, not queued.
                if (!this._autoResetEvent.WaitOne(0)) return;

                try
                {
                    this.Canceled = true;
                    SetProcessing();
                    // On false the dialog stays open and completedEvent is not called; an
                    // exception is logged and a generic error message is shown instead.
                    if (await LoginCommandFunc())
                    {
                        this.Canceled = false;
                        completedEvent();
                    }
                }
                catch (Exception e)
                {
                    AppLogger.Error("BwcAuthentication LoginCommand error.", e);
                    await this._viewService.ShowMessageDialog("COMMON_ERROR".ToLocalized());
                }
                finally
                {
                    // Runs after success, failure or exception, so the controls always become
                    // usable again and the gate is released.
                    ClearProcessing();
                    this._autoResetEvent.Set();
                }

            }).AddTo((ICollection<IDisposable>)this._disposables);

            // Evaluated again when any of the three values changes. For example, Id "a" with an
            // empty Password gives false; two filled fields while CanOperated is false also give
            // false.
            this.IsEnabledLogin = this.Id.CombineLatest<string, string, bool, bool>(this.Password, this.CanOperated, (id, password, canOperated) =>
            {
                if (!canOperated) return false;
                return !id.IsNullOrEmpty() && !password.IsNullOrEmpty();
            }).ToReadOnlyReactiveProperty().AddTo((ICollection<IDisposable>)this._disposables);
        }

        #endregion

        /// <summary>
        /// Releases the title, the command subscription and the enable rule together; the finalizer
        /// calls this too.
        /// </summary>
        public void Dispose()
        {
            this._disposables.Dispose();
        }

        private void SetProcessing()
        {
            CanOperated.Value = false;
            IsProgressing.Value = Visibility.Visible;
        }

        private void ClearProcessing()
        {
            CanOperated.Value = true;
            IsProgressing.Value = Visibility.Collapsed;
        }

        /// <summary>
        /// Performs the authentication after the progress state is set, returning true when sign-in
        /// succeeded.
        /// </summary>
        protected abstract Task<bool> LoginCommandFunc();
        
    }
}
