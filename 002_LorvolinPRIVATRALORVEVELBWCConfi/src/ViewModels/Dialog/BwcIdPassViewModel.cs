/*
 * Backs the dialog that sets a camera's login ID and password. Id and Password are checked by
 * their attributes, and Password is also checked against the current Id; a derived ConfirmCheck
 * turns the password/confirmation pair into a single required value. The first error key of each
 * field is localized for display. SetEnable and SetCommand gate on those error states. Running the
 * command flips the busy state and calls the manager, then either calls completedEvent or shows a
 * generic error. Every subscription is held in _disposables, which Dispose releases.
 */
using System;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Unity;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Validation;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Dialog
{
    /// <summary>
    /// BwcIdPassViewModel
    /// </summary>
    class BwcIdPassViewModel : IDisposable
    {
        #region Private Field
        protected IViewService _viewService;
        protected IBwcManager _bwcManager;
        protected IBwc _bwc;
        /// <summary>
        /// Starts signaled so the first Set run gets through. WaitOne(0) consumes the signal and
        /// the finally block restores it, so a second tap while a set is in flight returns at once
        /// instead of running twice.
        /// </summary>
        private System.Threading.AutoResetEvent _autoResetEvent = new System.Threading.AutoResetEvent(true);
        #endregion

        #region Field/Property
        public ReactiveProperty<string> DialogTitle { get; } = new ReactiveProperty<string>();
        public ReactiveProperty<string> ToolTip { get; } = new ReactiveProperty<string>();
        public ReactiveProperty<string> IdCaption { get; } = new ReactiveProperty<string>();

        /// <summary>
        /// Follows the camera's SerialNumber and formats each new value into the localized serial
        /// template.
        /// </summary>
        public ReadOnlyReactiveProperty<string> Title { get; }
        [ProhibitedCharacters(ErrorMessage = "IDPASS_ERROR_CHARACTERS")]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "IDPASS_ERROR_CHARACTERS")]
        [System.ComponentModel.DataAnnotations.StringLength(50, ErrorMessage = "IDPASS_ERROR_CHARACTERS")]
        public ReactiveProperty<string> Id { get; }
        /// <summary>
        /// Shows the first validation error key of Id, passed through ToLocalized.
        /// </summary>
        public ReadOnlyReactiveProperty<string> IdError { get; }
        [ProhibitedCharacters(ErrorMessage = "IDPASS_ERROR_CHARACTERS")]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "IDPASS_ERROR_LENGTH")]
        [System.ComponentModel.DataAnnotations.StringLength(127, MinimumLength = 8, ErrorMessage = "IDPASS_ERROR_LENGTH")]
        [ThreeMoreType(ErrorMessage = "IDPASS_ERROR_THREETYPE")]
        public ReactiveProperty<string> Password { get; }
        public ReadOnlyReactiveProperty<string> PasswordError { get; }
        public ReactiveProperty<string> Confirm { get; }
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "LOGIN_REGERROR_CONFIRM")]
        private ReactiveProperty<string> ConfirmCheck { get; }
        public ReadOnlyReactiveProperty<string> ConfirmError { get; }

        public ReactiveCommand SetCommand { get; }
        public ReadOnlyReactiveProperty<bool> SetEnable { get; }

        public ReactiveProperty<bool> CanOperated = new ReactiveProperty<bool>(true);
        public ReactiveProperty<Windows.UI.Xaml.Visibility> IsProgressing = new ReactiveProperty<Windows.UI.Xaml.Visibility>(Windows.UI.Xaml.Visibility.Collapsed);

        /// <summary>
        /// True from the start of a set until it finishes. Only the success path resets it, so a
        /// failed apply leaves it true.
        /// </summary>
        public bool Canceled = false;   // Progressingの後処理で、キャンセルにより、次の処理が実行されないようにする
        #endregion

        #region Constructor
        public BwcIdPassViewModel(IBwc bwc, Action completedEvent)
        {
            DialogTitle.Value = "BWC_SETIDPASS_DIALOG_TITLE_BWC".ToLocalized();
            IdCaption.Value = "BWC_SETIDPASS_ID_BWC".ToLocalized();
            _viewService = App.Container.Resolve<IViewService>();
            _bwcManager = App.Container.Resolve<IBwcManager>();
            _bwc = bwc;

            ToolTip.Value = "SECURITY_IDPASS_CAPTION/Text".ToLocalized();
            Title = _bwc.ObserveProperty(x => x.SerialNumber).Select(x => string.Format("BWC_SETIDPASS_SERIAL".ToLocalized(), x)).ToReadOnlyReactiveProperty().AddTo(_disposables);

            Id = new ReactiveProperty<string>(string.Empty).SetValidateAttribute(() => Id).AddTo(_disposables);
            IdError = Id.ObserveErrorChanged
                        .Select(x => x?.Cast<string>()?.FirstOrDefault().ToLocalized())
                        .ToReadOnlyReactiveProperty()
                        .AddTo(_disposables);
            // This rule runs after the attribute checks. With Id "cam01" and Password "Xcam01!a",
            // the password contains the ID and fails with IDPASS_ERROR_INCLUDE. An empty password
            // or an empty Id skips the rule.
            Password = new ReactiveProperty<string>(string.Empty).SetValidateAttribute(() => Password)
                        .SetValidateNotifyError(x => !x.IsNullOrEmpty() && !Id.Value.IsNullOrEmpty() && x.Contains(Id.Value) ? "IDPASS_ERROR_INCLUDE" : null).AddTo(_disposables);
            // The Id-in-password rule reads Id.Value but only reruns when Password changes, so an
            // Id edit has to force it. Otherwise a stale error or pass would remain.
            Id.Subscribe(_ => Password.ForceValidate()).AddTo(_disposables);
            PasswordError = Password.ObserveErrorChanged
                        .Select(x => x?.Cast<string>()?.FirstOrDefault().ToLocalized())
                        .ToReadOnlyReactiveProperty()
                        .AddTo(_disposables);
            Confirm = new ReactiveProperty<string>(string.Empty).AddTo(_disposables);
            // An empty password yields "dummy", so Required passes and only Password's own error
            // shows. A match yields the password itself. A mismatch such as "Abc12345" against
            // "Abc1234" yields null, which fails Required with LOGIN_REGERROR_CONFIRM.
            ConfirmCheck = Password.CombineLatest(Confirm, (p, c) => p.IsNullOrEmpty() ? "dummy" : (p == c ? p : null))
                                   .ToReactiveProperty()
                                   .SetValidateAttribute(() => ConfirmCheck).AddTo(_disposables);
            ConfirmError = ConfirmCheck.ObserveErrorChanged
                        .Select(x => x?.Cast<string>()?.FirstOrDefault().ToLocalized())
                        .ToReadOnlyReactiveProperty()
                        .AddTo(_disposables);

            // True only while no set is running (CanOperated) and Id, Password and ConfirmCheck
            // all have no errors.
            SetEnable = CanOperated.CombineLatest(Id.ObserveHasErrors, Password.ObserveHasErrors, ConfirmCheck.ObserveHasErrors, (canOperated, idError, passwordError, confirmError) => canOperated && !idError && !passwordError && !confirmError)
                            .ToReadOnlyReactiveProperty()
                            .AddTo(_disposables);
            SetCommand = new[] { Id.ObserveHasErrors, Password.ObserveHasErrors, ConfirmCheck.ObserveHasErrors, }.CombineLatest(x => x.All(y => !y)) .ToReactiveCommand().AddTo(_disposables);
            // The order matters: the busy state is set first, then the apply is awaited, and
            // completedEvent runs only if the apply did not throw.
            SetCommand.Subscribe(async _ =>
            {
                //処理の即終了ケア
                if (_autoResetEvent.WaitOne(0) == false)
                {
                    return;
                }
                try
                {
                    Canceled = true;
                    SetProcessing();
                    await SetCommandFunc();
                    Canceled = false;
                    completedEvent();
                }
                catch (Exception exception)
                {
                    // On failure the exception is logged and a localized generic error is shown.
                    // completedEvent is skipped.
                    AppLogger.Error("BwcIdPass SetCommand error.", exception);
                    await _viewService.ShowMessageDialog("COMMON_ERROR".ToLocalized());
                }
                finally
                {
                    // Runs on success and on failure. It re-arms the gate and restores CanOperated
                    // and the hidden progress indicator.
                    _autoResetEvent.Set();
                    ClearProcessing();
                }
            }).AddTo(_disposables);
        }
        #endregion

        /// <summary>
        /// The finalizer calls the same Dispose, which releases the subscriptions if the owner
        /// never did.
        /// </summary>
        ~BwcIdPassViewModel()
        {
            Dispose();
        }

        private CompositeDisposable _disposables = new CompositeDisposable();

        /// <summary>
        /// Dispose後はインスタンスも破棄してください。
        /// </summary>
        /// <remarks>
        /// ViewModelのDisposeはViewのBindingを解除してから行うようにしてください。
        /// ViewModelのDisposeは強参照を使用している外部のEvent等も解除するようにしてください。
        /// View - LifetimeManager - ViewModel - CompositeDisposable(AddTo) の関係を意識すると、どこかでViewを参照しているイベント等を解除しなければViewが解放されずリークする可能性がある。
        /// </remarks>
        public void Dispose()
        {
            _disposables.Dispose();
        }

        #region Private Method
        private void SetProcessing()
        {
            // Clearing CanOperated feeds SetEnable, so the Set button turns off while the progress
            // indicator is visible.
            CanOperated.Value = false;
            IsProgressing.Value = Windows.UI.Xaml.Visibility.Visible;
        }
        private void ClearProcessing()
        {
            CanOperated.Value = true;
            IsProgressing.Value = Windows.UI.Xaml.Visibility.Collapsed;
        }
        protected async Task SetCommandFunc()
        {
            // Sends the entered ID and password for this dialog's camera to the manager. The last
            // argument is passed as null.
            await _bwcManager.BwcOperationSetPassword(Id.Value, Password.Value, _bwc, null);
        }

        #endregion
    }
}
