/*
 * Edits two sets of credentials, the network connection account (the Nw properties) and the
 * general account, loading each from IBwcManager in the constructor. Every input is a
 * ReactiveProperty checked by its data annotation attributes, and each password is also checked so
 * that it does not contain its user name. Each account's errors become localized messages only
 * while that account's auto-set flag is on. Those messages, together with checks that the four
 * main fields are not empty, drive OkEnable. OkCommand copies the values back to IBwcManager and
 * ISetting, and one CompositeDisposable holds every subscription until Dispose.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reactive.Linq;

#nullable enable

#pragma warning disable CS8618
namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels
{
    using Reactive.Bindings;
    using Reactive.Bindings.Extensions;
    using Unity;
    using BWCConfigurationToolv2.Models;
    using BWCConfigurationToolv2.Models.Bwc;
    using BWCConfigurationToolv2.Helpers;
    using BWCConfigurationToolv2.ViewModels.Validation;

    /// <summary>
    /// All wiring happens in the constructor, so the view can bind every property as soon as an
    /// instance exists.
    /// </summary>
    internal class MainIdPassSettingViewModel: IDisposable
    {
        /// <summary>
        /// Receives every property and subscription made in the constructor; disposing it stops all
        /// validation and command handling at once.
        /// </summary>
        private readonly System.Reactive.Disposables.CompositeDisposable _disposables = new();

        /// <summary>
        /// Resolved from App.Container; supplies the starting values and receives the edited values
        /// on OK.
        /// </summary>
        private readonly IBwcManager _bwcManager;
        /// <summary>
        /// Resolved from App.Container; supplies SaveAuth and the key for DataHelper, and receives
        /// the stored copies on OK.
        /// </summary>
        private readonly ISetting _setting;

        #region プロパティ

        /// <summary>
        /// トップが表示するツールチップ
        /// </summary>
        public ReactiveProperty<string> ToolTip { get; } = new();

        /// <summary>
        /// BWC接続用IDのユーザー名を取得・設定
        /// </summary>
        [ProhibitedCharacters(ErrorMessage = "IDPASS_ERROR_CHARACTERS")]
        [Required(ErrorMessage = "IDPASS_ERROR_CHARACTERS")]
        [StringLength(32, ErrorMessage = "IDPASS_ERROR_CHARACTERS")]
        public ReactiveProperty<string> NwID { get; }

        /// <summary>
        /// BWC接続用IDのユーザー名用エラーメッセージを取得
        /// </summary>
        public ReadOnlyReactiveProperty<string?> NwIdError { get; }

        /// <summary>
        /// BWC接続用IDのユーザー名でのBWC自動生成設定を取得・設定
        /// </summary>
        public ReactiveProperty<bool> NwAutoSet { get; } = new();
        /// <summary>
        /// BWC接続用IDのパスワードを取得・設定
        /// </summary>
        [ProhibitedCharacters(ErrorMessage = "IDPASS_ERROR_CHARACTERS")]
        [Required(ErrorMessage = "IDPASS_ERROR_LENGTH")]
        [StringLength(32, MinimumLength = 8, ErrorMessage = "IDPASS_ERROR_LENGTH")]
        [ThreeMoreType(ErrorMessage = "IDPASS_ERROR_THREETYPE")]
        public ReactiveProperty<string> NwPassword { get; }

        /// <summary>
        /// BWC接続用IDのパスワード用エラーメッセージを取得
        /// </summary>
        public ReadOnlyReactiveProperty<string?> NwPasswordError { get; }
        
        /// <summary>
        /// BWC接続用IDの確認用パスワードを取得・設定
        /// </summary>
        public ReactiveProperty<string> NwConfirm { get; }

        /// <summary>
        /// BWC接続用IDの確認用パスワードのチェック用文字列を取得・設定
        /// </summary>
        [Required(ErrorMessage = "LOGIN_REGERROR_CONFIRM")]
        private ReactiveProperty<string?> NwConfirmCheck { get; }

        /// <summary>
        /// BWC接続用IDの確認用パスワード用エラーメッセージを取得
        /// </summary>
        public ReadOnlyReactiveProperty<string?> NwConfirmError { get; }
        
        /// <summary>
        /// 一般用アカウントのユーザー名を取得・設定
        /// </summary>
        [ProhibitedCharacters(ErrorMessage = "IDPASS_ERROR_CHARACTERS")]
        [Required(ErrorMessage = "IDPASS_ERROR_CHARACTERS")]
        [StringLength(50, ErrorMessage = "IDPASS_ERROR_CHARACTERS")]
        public ReactiveProperty<string> ID { get; }

        /// <summary>
        /// 一般用アカウントのユーザー名用エラーメッセージを取得
        /// </summary>
        public ReadOnlyReactiveProperty<string?> IdError { get; }

        /// <summary>
        /// 一般用アカウントのユーザー名でのBWC自動生成設定を取得・設定
        /// </summary>
        public ReactiveProperty<bool> AutoSet { get; } = new();
                
        /// <summary>
        /// 一般用アカウントのパスワードを取得・設定
        /// </summary>
        [ProhibitedCharacters(ErrorMessage = "IDPASS_ERROR_CHARACTERS")]
        [Required(ErrorMessage = "IDPASS_ERROR_LENGTH")]
        [StringLength(127, MinimumLength = 8, ErrorMessage = "IDPASS_ERROR_LENGTH")]
        [ThreeMoreType(ErrorMessage = "IDPASS_ERROR_THREETYPE")]
        public ReactiveProperty<string> Password { get; }

        /// <summary>
        /// 一般用アカウントのパスワード用エラーメッセージを取得
        /// </summary>
        public ReadOnlyReactiveProperty<string?> PasswordError { get; }

        /// <summary>
        /// 一般用アカウントの確認用パスワードを取得・設定
        /// </summary>
        public ReactiveProperty<string> Confirm { get; }

        /// <summary>
        /// 一般用アカウントの確認用パスワードのチェック用文字列を取得・設定
        /// </summary>
        [Required(ErrorMessage = "LOGIN_REGERROR_CONFIRM")]
        private ReactiveProperty<string?> ConfirmCheck { get; }

        /// <summary>
        /// 一般用アカウントの確認用パスワード用エラーメッセージを取得
        /// </summary>
        public ReadOnlyReactiveProperty<string?> ConfirmError { get; }
        
        /// <summary>
        /// 一般用アカウントのパスワードでのBWC自動生成設定を取得・設定
        /// </summary>
        public ReactiveProperty<bool> SaveAuth { get; } = new();
        #endregion

        #region コマンド
        /// <summary>
        /// OKボタンのActionを記述したコマンド
        /// </summary>
        public ReactiveCommand OkCommand = new();

        /// <summary>
        /// OKボタン有効プロパティ
        /// </summary>
        public ReadOnlyReactiveProperty<bool> OkEnable { get; }
        /// <summary>
        /// True while any of the six error messages is non-empty; one of the two inputs to
        /// OkEnable.
        /// </summary>
        private readonly ReadOnlyReactiveProperty<bool> _hasError;
        /// <summary>
        /// cancelボタンのActionを記述したコマンド
        /// </summary>
        public ReactiveCommand CancelCommand = new();

        /// <summary>
        /// True while NwID, NwPassword, ID or Password is null or empty. The confirm fields are
        /// left out, so a mismatch blocks OK only through the confirm error messages.
        /// </summary>
        private ReadOnlyReactiveProperty<bool> _isEmpty;
        #endregion

        public MainIdPassSettingViewModel()
        {
            _bwcManager = App.Container.Resolve<IBwcManager>();
            _setting = App.Container.Resolve<ISetting>();

            // Built once with the key read at this point and captured by OkCommand, so a key
            // changed later in ISetting is not used by this instance.
            var datahelp = new DataHelper(_setting.SettingPassKey);
            // ToolTipを設定
            ToolTip.Value = "SECURITY_IDPASS_CAPTION/Text".ToLocalized();
            
            NwID = new ReactiveProperty<string>(_bwcManager.NwAuthId,mode:ReactivePropertyMode.Default)
                .SetValidateAttribute(() => this.NwID)
                .AddTo(_disposables);
            // Maps the error set to its first message key, localized through ToLocalized. While
            // NwAutoSet is off it yields null, so this account's errors are neither shown nor
            // counted in _hasError.
            NwIdError = NwID.ObserveErrorChanged.Select(x =>
            {
                if (!NwAutoSet.Value) 
                    return null;
                if (x is null)
                    return null;
                var errors = x.Cast<string>();
                if (errors is null)
                    return null;
                return errors.FirstOrDefault().ToLocalized();
            }).ToReadOnlyReactiveProperty(mode: ReactivePropertyMode.Default)
                .AddTo(_disposables);

            // Besides its attributes (8 to 32 characters), the extra rule flags a password that
            // contains the user name. For example, with NwID "cam01", the password "Xcam01!a" gets
            // IDPASS_ERROR_INCLUDE. An empty password or an empty NwID skips this rule.
            NwPassword = new ReactiveProperty<string>(_bwcManager.NwAuthPass,mode:ReactivePropertyMode.Default)
                .SetValidateAttribute(() => this.NwPassword)
                .SetValidateNotifyError(x => x.IsNullOrEmpty() || NwID.Value!.IsNullOrEmpty() || !x!.Contains(NwID.Value!) ? null : "IDPASS_ERROR_INCLUDE")
                .AddTo(_disposables);
            //ID変更中にパスワードも変える際に発生するエラーの為送信
            NwID.Subscribe(_ => NwPassword.ForceValidate()).AddTo(_disposables);
            NwPasswordError = NwPassword.ObserveErrorChanged.Select(x =>
            {
                if (!NwAutoSet.Value) 
                    return null;
                if (x is null)
                    return null;
                var errors = x.Cast<string>();
                if (errors is null)
                    return null;
                return errors.FirstOrDefault().ToLocalized();
            }).ToReadOnlyReactiveProperty(mode: ReactivePropertyMode.Default)
                .AddTo(_disposables);
            NwConfirm = new ReactiveProperty<string>(_bwcManager.NwAuthConfirm,mode:ReactivePropertyMode.Default).AddTo(_disposables);
            // Produces a value that is null only when the two entries differ, so the Required
            // attribute on NwConfirmCheck turns a mismatch into LOGIN_REGERROR_CONFIRM. For
            // example, "Abc12345" against "Abc1234" gives null and an error, while equal entries
            // give the password and no error. While the password is empty, a fixed non-empty
            // string is returned, so no confirm error appears and that case is reported only by
            // the password errors.
            NwConfirmCheck = NwPassword
                .CombineLatest(NwConfirm,
                    (p, c) =>
                    {
                        if (p!.IsNullOrEmpty())
                            return "dummy";
                        return p == c ? p : null;
                    })
                .ToReactiveProperty(mode: ReactivePropertyMode.Default)
                .SetValidateAttribute(() => this.NwConfirmCheck)
                .AddTo(_disposables);
            NwConfirmError = NwConfirmCheck.ObserveErrorChanged.Select(x =>
            {
                if (!NwAutoSet.Value) 
                    return null;
                if (x is null)
                    return null;
                var errors = x.Cast<string>();
                if (errors is null)
                    return null;
                return errors.FirstOrDefault().ToLocalized();
            }).ToReadOnlyReactiveProperty(mode: ReactivePropertyMode.Default)
                .AddTo(_disposables);
            // Set after the error projections exist and before the subscription below, so the
            // first forced validation already sees the loaded flag.
            NwAutoSet.Value = _bwcManager.NwAuthAutoSet;
            // The error projections read the flag only when errors are recomputed, so every toggle
            // forces revalidation of all three fields to show or clear their messages. The
            // subscription also runs once immediately.
            NwAutoSet.Subscribe(_ =>
            {
                NwID.ForceValidate();
                NwPassword.ForceValidate();
                NwConfirmCheck.ForceValidate();
            }).AddTo(_disposables);

            // Same wiring as the network account, except that the user name may have up to 50
            // characters and the password 8 to 127.
            ID = new ReactiveProperty<string>(_bwcManager.AuthId,mode:ReactivePropertyMode.Default)
                .SetValidateAttribute(() => this.ID)
                .AddTo(_disposables);
            IdError = ID.ObserveErrorChanged.Select(x =>
            {
                if (!AutoSet.Value) 
                    return null;
                if (x is null)
                    return null;
                var errors = x.Cast<string>();
                if (errors is null)
                    return null;
                return errors.FirstOrDefault().ToLocalized();
            }).ToReadOnlyReactiveProperty(mode: ReactivePropertyMode.Default)
                .AddTo(_disposables);
            
            Password = new ReactiveProperty<string>(_bwcManager.AuthPass,mode:ReactivePropertyMode.Default)
                .SetValidateAttribute(() => this.Password)
                .SetValidateNotifyError(x => x.IsNullOrEmpty() || ID.Value!.IsNullOrEmpty() || !x!.Contains(ID.Value!)? null : "IDPASS_ERROR_INCLUDE")
                .AddTo(_disposables);
            // The include rule for Password reads ID, so Password is revalidated on every ID
            // change and once at subscription with the loaded ID.
            ID.Subscribe(_ => Password.ForceValidate()).AddTo(_disposables);
            PasswordError = Password.ObserveErrorChanged.Select(x =>
            {
                if (!AutoSet.Value) 
                    return null;
                if (x is null)
                    return null;
                var errors = x.Cast<string>();
                if (errors is null)
                    return null;
                return errors.FirstOrDefault().ToLocalized();
            }).ToReadOnlyReactiveProperty(mode: ReactivePropertyMode.Default)
                .AddTo(_disposables);
            Confirm = new ReactiveProperty<string>(_bwcManager.AuthConfirm,mode:ReactivePropertyMode.Default).AddTo(_disposables);
            // Same mismatch rule as NwConfirmCheck: null only when Password and Confirm differ and
            // Password is not empty.
            ConfirmCheck = Password
                .CombineLatest(Confirm,
                    (p, c) =>
                    {
                        if (p!.IsNullOrEmpty())
                            return "dummy";
                        return p == c ? p : null;
                    })
                .ToReactiveProperty(mode: ReactivePropertyMode.Default)
                .SetValidateAttribute(() => this.ConfirmCheck)
                .AddTo(_disposables);
            ConfirmError = ConfirmCheck.ObserveErrorChanged.Select(x =>
            {
                if (!AutoSet.Value) 
                    return null;
                if (x is null)
                    return null;
                var errors = x.Cast<string>();
                if (errors is null)
                    return null;
                return errors.FirstOrDefault().ToLocalized();
            }).ToReadOnlyReactiveProperty(mode: ReactivePropertyMode.Default)
                .AddTo(_disposables);
            AutoSet.Value = _bwcManager.AuthAutoSet;
            // Forces the general account's fields to revalidate so their error projections re-read
            // AutoSet.
            AutoSet.Subscribe(_ =>
            {
                ID.ForceValidate();
                Password.ForceValidate();
                ConfirmCheck.ForceValidate();
            }).AddTo(_disposables);
            // Decides on OK whether encoded copies of the user names and passwords are kept in
            // ISetting.
            SaveAuth.Value = _setting.SaveAuth;

            // CombineLatest emits once all six have a value and again on every change. Any
            // non-null, non-empty message makes it true.
            _hasError = new[] { NwIdError, NwPasswordError, NwConfirmError, IdError, PasswordError, ConfirmError }
                .CombineLatest(x => x.Any(y => !y.IsNullOrEmpty()))
                .ToReadOnlyReactiveProperty(mode: ReactivePropertyMode.Default)
                .AddTo(_disposables);
            
            // Checks the four main fields regardless of the auto-set flags, so an empty field
            // keeps OK disabled even when its errors are hidden.
            _isEmpty = new[] { NwID, NwPassword, ID, Password }
                .CombineLatest(x => x.Any(y => y.IsNullOrEmpty()))
                .ToReadOnlyReactiveProperty(mode: ReactivePropertyMode.Default)
                .AddTo(_disposables);
            
            // CombineLatestValuesAreAllFalse makes OK enabled only when no error message is shown
            // and none of the four fields is empty.
            OkEnable = new[] { _hasError, _isEmpty }
                .CombineLatestValuesAreAllFalse()
                .ToReadOnlyReactiveProperty(mode: ReactivePropertyMode.Default)
                .AddTo(_disposables);

            OkCommand.Subscribe(_ =>
            {
                // Every edited value, including the confirm entries and both auto-set flags, is
                // written to IBwcManager without further checks.
                _bwcManager.NwAuthId = NwID.Value;
                _bwcManager.NwAuthPass = NwPassword.Value;
                _bwcManager.NwAuthConfirm = NwConfirm.Value;
                _bwcManager.NwAuthAutoSet = NwAutoSet.Value;
                _bwcManager.AuthId = ID.Value;
                _bwcManager.AuthPass = Password.Value;
                _bwcManager.AuthConfirm = Confirm.Value;
                _bwcManager.AuthAutoSet = AutoSet.Value;
                _setting.SaveAuth = SaveAuth.Value;
                
                // datahelp is shared, so each Value assignment must come before reading
                // EncodingValue for that same field. When SaveAuth is off, the four stored strings
                // become empty, overwriting earlier copies. The auto-set flags are stored in
                // either case.
                datahelp.Value = NwID.Value;
                _setting.IoTUser = SaveAuth.Value ?  datahelp.EncodingValue : "";
                datahelp.Value = NwPassword.Value;
                _setting.IoTPassword = SaveAuth.Value ? datahelp.EncodingValue : "";
                _setting.IoTAutoSet = NwAutoSet.Value;
                datahelp.Value = ID.Value;
                _setting.AdminUser = SaveAuth.Value ? datahelp.EncodingValue : "";
                datahelp.Value = Password.Value;
                _setting.AdminPassword = SaveAuth.Value ? datahelp.EncodingValue : "";
                _setting.AdminAutoSet = AutoSet.Value;
            }).AddTo(_disposables);
           

            // Cancel writes nothing, so IBwcManager and ISetting keep the values they had before
            // this screen.
            CancelCommand.Subscribe(_ => {}).AddTo(_disposables);
        }
        /// <summary>
        /// Runs only if Dispose was never called, because Dispose suppresses finalization.
        /// </summary>
        ~MainIdPassSettingViewModel()
        {
            Dispose();
        }

        /// <summary>
        /// Releases everything in _disposables, ending all subscriptions and commands, then
        /// suppresses the finalizer.
        /// </summary>
        public void Dispose()
        {
            _disposables.Dispose();
            GC.SuppressFinalize(this);
        }
    }
}
#pragma warning restore CS8618
