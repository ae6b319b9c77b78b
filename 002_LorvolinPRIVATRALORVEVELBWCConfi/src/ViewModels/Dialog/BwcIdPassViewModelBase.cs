/*
 * Backs a dialog that collects a login ID, password and confirmation for one camera, then hands
 * the actual setting step to a derived class through SetCommandFunc. Each input is a
 * ReactiveProperty checked by attributes plus code rules, and its first error key is localized
 * into a matching error property for the view. The error states and the busy flag are combined
 * into SetEnable, while SetCommand runs the setting step behind an auto-reset event so only one
 * run proceeds at a time. All subscriptions go into one CompositeDisposable that Dispose releases.
 */
using Prism.Commands;
using Prism.Mvvm;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Unity;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Validation;
using System.ComponentModel.DataAnnotations;
using Windows.UI.Xaml;
#pragma warning disable IDE0090 // 'new(...)' の簡素化 (可能な場合)
namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Dialog
{
    internal abstract class BwcIdPassViewModelBase : BindableBase,IDisposable
    {
        /// <summary>
        /// Releases the subscriptions if Dispose was never called; a second Dispose does nothing
        /// more, since a CompositeDisposable ignores repeated disposal.
        /// </summary>
        ~BwcIdPassViewModelBase()
        {
            Dispose();
        }
        /// <summary>
        /// Starts signaled so the first run can take it; a run takes it on entry and sets it again
        /// in finally, so a click during a run is dropped rather than queued.
        /// </summary>
        readonly AutoResetEvent _autoResetEvent = new AutoResetEvent(true);
        protected IViewService _viewService;
        protected IBwcManager _bwcManager;
        protected IBwc _bwc;
        /// <summary>
        /// Becomes true when a run starts and returns to false only after SetCommandFunc completes,
        /// so it stays true after a run that threw.
        /// </summary>
        public bool Canceled = false;
        private CompositeDisposable _disposables = new CompositeDisposable();

        public ReactiveProperty<string> DialogTitle { get; } = new ReactiveProperty<string>();
        public ReactiveProperty<string> ToolTip { get; } = new ReactiveProperty<string>();
        public ReactiveProperty<string> IdCaption { get; } = new ReactiveProperty<string>();
        public ReadOnlyReactiveProperty<string> Title { get; }

        [ProhibitedCharacters(ErrorMessage = "IDPASS_ERROR_CHARACTERS")]
        [Required(ErrorMessage = "IDPASS_ERROR_CHARACTERS")]
        [StringLength(32, ErrorMessage = "IDPASS_ERROR_CHARACTERS")]
        public ReactiveProperty<string> Id { get; }
        public ReadOnlyReactiveProperty<string> IdError { get; }

        [ProhibitedCharacters(ErrorMessage = "IDPASS_ERROR_CHARACTERS")]
        [Required(ErrorMessage = "IDPASS_ERROR_LENGTH")]
        [StringLength(32, ErrorMessage = "IDPASS_ERROR_LENGTH",MinimumLength =8)]
        [ThreeMoreType(ErrorMessage = "IDPASS_ERROR_THREETYPE")]
        public ReactiveProperty<string> Password { get; }
        public ReadOnlyReactiveProperty<string> PasswordError { get; }

        public ReactiveProperty<string> Confirm { get; }
        [Required(ErrorMessage = "LOGIN_REGERROR_CONFIRM")]
        private ReactiveProperty<string> ConfirmCheck { get; }
        public ReadOnlyReactiveProperty<string> ConfirmError { get; }

        public ReactiveProperty<bool> CanOperated = new  (true);
        public ReactiveProperty<Visibility> IsProgressing = new (Visibility.Collapsed);
        public ReactiveCommand SetCommand { get; }
        public ReadOnlyReactiveProperty<bool> SetEnable { get; }

        public BwcIdPassViewModelBase(IBwc bwc,Action completedEvent)
        {
            //IOC Containerよりインスタンスを取得
            _viewService = App.Container.Resolve<IViewService>();
            _bwcManager = App.Container.Resolve<IBwcManager>();
            _bwc = bwc;

            ToolTip.Value = "SECURITY_IDPASS_CAPTION/Text".ToLocalized();
            // Rebuilds the title whenever the camera's SerialNumber changes, inserting it into the
            // localized format string.
            Title = _bwc.ObserveProperty(x => x.SerialNumber)
                        .Select(x => string.Format("BWC_SETIDPASS_SERIAL".ToLocalized(), x))
                        .ToReadOnlyReactiveProperty()
                        .AddTo(_disposables);
            Id = new ReactiveProperty<string>("")
                        .SetValidateAttribute(() => Id)
                        .AddTo(_disposables);
            // Null when there are no errors, otherwise the first message key translated for
            // display; PasswordError and ConfirmError are built the same way.
            IdError = Id.ObserveErrorChanged
                        .Select(x => x?.Cast<string>()
                        .FirstOrDefault()
                        .ToLocalized())
                        .ToReadOnlyReactiveProperty()
                        .AddTo(_disposables);
            // Adds a code rule to the attributes: with Id "cam01", the password "Xcam01y!" gets
            // IDPASS_ERROR_INCLUDE, while an empty Id or password skips the rule.
            Password = new ReactiveProperty<string>("")
                        .SetValidateAttribute(() => Password)
                        .SetValidateNotifyError(x =>
                                (Id.Value.IsNullOrEmpty() || x.IsNullOrEmpty() || (!x.Contains(Id.Value))) ? null : "IDPASS_ERROR_INCLUDE"
                            )
                        .AddTo(_disposables);
            // The contain-check reads Id.Value, so Password is revalidated on every Id change;
            // otherwise changing Id to a part of an unchanged password would show no error.
            Id.Subscribe(b => {
                Password.ForceValidate();
            })
            .AddTo(_disposables);

            PasswordError = Password.ObserveErrorChanged
                        .Select(x => x?.Cast<string>()
                        .FirstOrDefault()
                        .ToLocalized())
                        .ToReadOnlyReactiveProperty()
                        .AddTo(_disposables);
            Confirm = new ReactiveProperty<string>("").AddTo(_disposables);
            // Turns the password/confirmation pair into one value that its Required attribute can
            // check: a match yields the password, a mismatch yields null and so
            // LOGIN_REGERROR_CONFIRM.
            ConfirmCheck = Password.CombineLatest(Confirm, (p, c) =>
                {
                    // With an empty password this returns a non-empty placeholder, so no
                    // confirmation error appears; Password's own Required error covers that case.
                    if (p.IsNullOrEmpty()) return "dummy";
                    return (p == c) ? p : null;
                })
                .ToReactiveProperty()
                .SetValidateAttribute(() => ConfirmCheck)
                .AddTo(_disposables);
            ConfirmError = ConfirmCheck.ObserveErrorChanged
                        .Select(x => x?.Cast<string>()
                        .FirstOrDefault()
                        .ToLocalized())
                        .ToReadOnlyReactiveProperty()
                        .AddTo(_disposables);

            // The Set button's enabled state: false while a run is in progress or while any of Id,
            // Password or the confirmation check has an error.
            SetEnable = CanOperated.CombineLatest(Id.ObserveHasErrors, Password.ObserveHasErrors , ConfirmCheck.ObserveHasErrors,
                        (canOperated,idError, passwordError, confirmError) => canOperated && !idError && !passwordError && !confirmError)
                        .ToReadOnlyReactiveProperty()
                        .AddTo(_disposables);

            // The command's own can-execute state is derived from the error states of Id, Password
            // and ConfirmCheck (the password/confirmation match).
            SetCommand = new[]
                        {
                            Id.ObserveHasErrors,
                            Password.ObserveHasErrors,
                            ConfirmCheck.ObserveHasErrors
                        }
                        .CombineLatest(x => x.All(y => !y))
                        .ToReactiveCommand().AddTo(_disposables);

            SetCommand.Subscribe(async b => {
                // Zero timeout makes this a non-blocking attempt to take the event; if a run
                // already holds it, this click returns at once.
                if (!_autoResetEvent.WaitOne(0))
                {
                    return;
                }
                try
                {
                    Canceled = true;
                    // Disables input and shows the progress indicator before the await, so the
                    // view reflects the busy state during the setting step.
                    SetProcessing();

                    await SetCommandFunc();
                    Canceled = false;

                    // Runs only when SetCommandFunc finished without throwing.
                    completedEvent();
                }
                catch (Exception ex)
                {
                    AppLogger.Error("BwcIdPass SetCommand error.", ex);
                    // Any failure from the setting step is logged and reported with a generic
                    // localized message instead of escaping the async handler.
                    await _viewService.ShowMessageDialog("COMMON_ERROR".ToLocalized());
                }
                finally
                {
                    // Releases the event and restores the UI on both success and failure, so a
                    // later click can run again.
                    _autoResetEvent.Set();
                    ClearProcessing();
                }
            })
            .AddTo(_disposables);

        }

        /// <summary>
        /// Performs the actual ID and password setting; an exception thrown here takes the error
        /// path of SetCommand.
        /// </summary>
        protected abstract Task SetCommandFunc();
        public void Dispose()
        {
            _disposables.Dispose();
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
    }
}
