/*
 * Binds the three login name and password pairs of the shared configuration to two-way reactive
 * properties, validates them, and reports both errors and edits back to that configuration. The
 * constructor resolves the configuration, builds each property with attribute rules plus extra
 * checks, and turns each error stream into one localized message property. Because each password
 * rule reads its paired name, and the second and third name rules read their passwords,
 * subscriptions make the partner re-validate whenever either side changes. The six messages are
 * folded into one HasError flag that is pushed onto the configuration. RegisterChangedValue then
 * logs every value, and all subscriptions live in one CompositeDisposable that Dispose releases.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Validation;
using Prism.Mvvm;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Unity;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting
{
    /// <summary>
    /// Every property and subscription created here is owned by _disposables, so Dispose must run
    /// when the page goes away to stop the two-way bindings to the shared configuration.
    /// </summary>
    internal class SettingAccountViewModel : BindableBase, IDisposable
    {
        /// <summary>
        /// Static, so it is shared by every instance. It is written only in the constructor's else
        /// branch, with the stored administrator password, before that field is overwritten. When
        /// the stored password is empty or already equals the literal, it keeps whatever an earlier
        /// instance put there.
        /// </summary>
        public static string AdminPass_tmp { get; set; }
        /// <summary>
        /// Collects every property and subscription created here so that Dispose can release them
        /// together.
        /// </summary>
        private CompositeDisposable _disposables = new();

        #region Models
        IConfigManager _config;
        #endregion
        #region Properties
        /// <summary>
        /// True while any of the six error message properties holds a non-empty string; the fold
        /// that builds it is at the end of the constructor.
        /// </summary>
        public ReadOnlyReactiveProperty<bool> HasError { get; }

        [ProhibitedCharacters(ErrorMessage = "IDPASS_ERROR_CHARACTERS")]
        [StringLength(50, ErrorMessage = "IDPASS_ERROR_CHARACTERS")]
        public ReactiveProperty<string> AuthAdminId { get; }
        public ReadOnlyReactiveProperty<string> AuthAdminIdError { get; }

        [ProhibitedCharacters(ErrorMessage = "IDPASS_ERROR_CHARACTERS")]
        [StringLengthWitoutEmpty(MaxLength = 127, MinLength = 8, ErrorMessage = "IDPASS_ERROR_LENGTH")]
        [ThreeMoreType(ErrorMessage = "IDPASS_ERROR_THREETYPE")]
        public ReactiveProperty<string> AuthPassword { get; }
        public ReadOnlyReactiveProperty<string> AuthPasswordError { get; }

        [ProhibitedCharacters(ErrorMessage = "IDPASS_ERROR_CHARACTERS")]
        [StringLength(32, ErrorMessage = "IDPASS_ERROR_CHARACTERS")]
        public ReactiveProperty<string> UdeId { get; }
        public ReadOnlyReactiveProperty<string> UdeIdError { get; }

        [ProhibitedCharacters(ErrorMessage = "IDPASS_ERROR_CHARACTERS")]
        [StringLengthWitoutEmpty(MaxLength = 32, MinLength = 8, ErrorMessage = "IDPASS_ERROR_LENGTH")]
        [ThreeMoreType(ErrorMessage = "IDPASS_ERROR_THREETYPE")]
        public ReactiveProperty<string> UdePassword { get; }
        public ReadOnlyReactiveProperty<string> UdePasswordError { get; }

        [ProhibitedCharacters(ErrorMessage = "IDPASS_ERROR_CHARACTERS")]
        [StringLength(32, ErrorMessage = "IDPASS_ERROR_CHARACTERS")]
        public ReactiveProperty<string> FeId { get; }
        public ReadOnlyReactiveProperty<string> FeIdError { get; }

        [ProhibitedCharacters(ErrorMessage = "IDPASS_ERROR_CHARACTERS")]
        [StringLengthWitoutEmpty(MaxLength = 32, MinLength = 8, ErrorMessage = "IDPASS_ERROR_LENGTH")]
        [ThreeMoreType(ErrorMessage = "IDPASS_ERROR_THREETYPE")]
        public ReactiveProperty<string> FePassword { get; }
        public ReadOnlyReactiveProperty<string> FePasswordError { get; }
        #endregion

        #region Constructors
        public SettingAccountViewModel()
        {
            #region initialize
            // Resolves the registration named setting and keeps its Config; every property below
            // reads from and writes into this one object.
            _config = App.Container.Resolve<IBwc>("setting").Config;
            // Two-way binding: edits write back to the administrator entry's OID, and changes
            // there flow in; the attribute rules come from the attributes on AuthAdminId.
            AuthAdminId = _config.Config0a.LoginInfo.Login.Administrator.Admin
                                .ToReactivePropertyAsSynchronized(x => x.OID)
                                .SetValidateAttribute(() => AuthAdminId)
                                .AddTo(_disposables);

            AuthAdminIdError = AuthAdminId
                                .ObserveErrorChanged
                                .Select(x => x?.Cast<string>().FirstOrDefault().ToLocalized())
                                .ToReadOnlyReactiveProperty()
                                .AddTo(_disposables);
            // When the stored password is empty or already equals the fixed literal, it is bound
            // as it is; otherwise it is first moved aside.
            if (_config.Config0a.LoginInfo.Login.AdminPassword == "" || _config.Config0a.LoginInfo.Login.AdminPassword == "auhcsgaahjJIIUglogPvYjuQ6hmONMKiNISkNix1djZKLMv8Rdp8P9gs08ocxqfkBsoNrxA0T4CVUELjilqXlh7xtanJTSciaFijxb3oE90kvezSktcIQoJYiOMl4Xx")
            {
                AuthPassword = _config.Config0a.LoginInfo.Login
                                .ToReactivePropertyAsSynchronized(x => x.AdminPassword)
                                .SetValidateAttribute(() => AuthPassword)
                                .SetValidateNotifyError(x =>
                                {
                                    // Rejects a password that contains the administrator name.
                                    // String.Contains is ordinal, so for the name cam01 the
                                    // password xcam01Pass! gives IDPASS_ERROR_INCLUDE but
                                    // XCAM01Pass! passes. An empty password or empty name skips
                                    // the check.
                                    if (string.IsNullOrEmpty(x) ||
                                        string.IsNullOrEmpty(AuthAdminId.Value) ||
                                        !x.Contains(AuthAdminId.Value))
                                    {
                                        return null;
                                    }
                                    return "IDPASS_ERROR_INCLUDE";
                                })
                                .AddTo(_disposables);
            }
            else
            {
                // Saves the stored password before the next line overwrites it, so the real value
                // remains only in this static.
                AdminPass_tmp = _config.Config0a.LoginInfo.Login.AdminPassword;
                // Writes the same literal tested above into the model, so the binding below starts
                // from it, and a later construction over this configuration takes the first branch
                // unless a new password was typed.
                _config.Config0a.LoginInfo.Login.AdminPassword = "auhcsgaahjJIIUglogPvYjuQ6hmONMKiNISkNix1djZKLMv8Rdp8P9gs08ocxqfkBsoNrxA0T4CVUELjilqXlh7xtanJTSciaFijxb3oE90kvezSktcIQoJYiOMl4Xx";
                // Same binding and include rule as the first branch; only the model's starting
                // value differs.
                AuthPassword = _config.Config0a.LoginInfo.Login
                                .ToReactivePropertyAsSynchronized(x => x.AdminPassword)
                                .SetValidateAttribute(() => AuthPassword)
                                .SetValidateNotifyError(x =>
                                {
                                    if (string.IsNullOrEmpty(x) ||
                                        string.IsNullOrEmpty(AuthAdminId.Value) ||
                                        !x.Contains(AuthAdminId.Value))
                                    {
                                        return null;
                                    }
                                    return "IDPASS_ERROR_INCLUDE";
                                })
                                .AddTo(_disposables);
            }
            // The include rule reads AuthAdminId.Value, so renaming the administrator must re-run
            // the password's validation. Without this, a password that now contains the new name
            // would keep showing no error.
            AuthAdminId.Subscribe(_ => AuthPassword.ForceValidate()).AddTo(_disposables);
            AuthPasswordError = AuthPassword
                                .ObserveErrorChanged
                                .Select(x => x?.Cast<string>().FirstOrDefault().ToLocalized())
                                .ToReadOnlyReactiveProperty()
                                .AddTo(_disposables);


            // UdeId is created before UdePassword, so during its first validation
            // ValidateUdeIdPair finds UdePassword null and treats it as empty.
            UdeId = _config.Config0a.GetBeAuth()
                        .ToReactivePropertyAsSynchronized(x => x.ID)
                        .SetValidateAttribute(() => UdeId)
                        .SetValidateNotifyError(ValidateUdeIdPair)
                        .AddTo(_disposables);
            UdeIdError = UdeId
                        .ObserveErrorChanged
                        .Select(x => x?.Cast<string>().FirstOrDefault().ToLocalized())
                        .ToReadOnlyReactiveProperty()
                        .AddTo(_disposables);
            // Two notify rules run on this property after the attributes: the include rule, then
            // the pair rule.
            UdePassword = _config.Config0a.GetBeAuth()
                            .ToReactivePropertyAsSynchronized(x => x.PW)
                            .SetValidateAttribute(() => UdePassword)
                            .SetValidateNotifyError(x =>
                            {
                                if (string.IsNullOrEmpty(x) ||
                                    string.IsNullOrEmpty(UdeId.Value) ||
                                    !x.Contains(UdeId.Value))
                                {
                                    return null;
                                }
                                return "IDPASS_ERROR_INCLUDE";
                            })
                            .SetValidateNotifyError(x =>
                            {
                                // Pair rule: the name and password must both be empty or both be
                                // set. With the name cam01 and an empty password the sides compare
                                // as true and false, giving SETTING_ERROR_INVALUD, while two empty
                                // values pass.
                                if (string.IsNullOrEmpty(x) == string.IsNullOrEmpty(UdeId.Value))
                                {
                                    return null;
                                }
                                return "SETTING_ERROR_INVALUD";
                            })
                            .AddTo(_disposables);
            // Each pair rule reads the other property, so a change on either side re-validates the
            // other. Otherwise, clearing the password would leave the name's earlier result in
            // place.
            UdeId.Subscribe(_ => UdePassword.ForceValidate()).AddTo(_disposables);
            UdePassword.Subscribe(_ => UdeId.ForceValidate()).AddTo(_disposables);

            UdePasswordError = UdePassword
                                .ObserveErrorChanged
                                .Select(x => x?.Cast<string>().FirstOrDefault().ToLocalized())
                                .ToReadOnlyReactiveProperty()
                                .AddTo(_disposables);

            // Same pattern as UdeId, bound to the ID of the entry returned by GetFeAuth.
            FeId = _config.Config0a.GetFeAuth()
                        .ToReactivePropertyAsSynchronized(x => x.ID)
                        .SetValidateAttribute(() => FeId)
                        .SetValidateNotifyError(ValidateFeIdPair)
                        .AddTo(_disposables);

            FeIdError = FeId
                .ObserveErrorChanged
                .Select(x => x?.Cast<string>().FirstOrDefault().ToLocalized())
                .ToReadOnlyReactiveProperty()
                .AddTo(_disposables);

            // Same include and pair rules as UdePassword, checked against FeId.
            FePassword = _config.Config0a.GetFeAuth()
                            .ToReactivePropertyAsSynchronized(x => x.PW)
                            .SetValidateAttribute(() => FePassword)
                            .AddTo(_disposables)
                            .SetValidateNotifyError(x =>
                            {
                                if (string.IsNullOrEmpty(x) ||
                                    string.IsNullOrEmpty(FeId.Value) ||
                                    !x.Contains(FeId.Value))
                                {
                                    return null;
                                }
                                return "IDPASS_ERROR_INCLUDE";
                            })
                            .SetValidateNotifyError(x =>
                            {
                                if (string.IsNullOrEmpty(x) == string.IsNullOrEmpty(FeId.Value))
                                {
                                    return null;
                                }
                                return "SETTING_ERROR_INVALUD";
                            })
                            .AddTo(_disposables);
            // Cross re-validation for this pair, for the same reason as the UdeId and UdePassword
            // subscriptions.
            FeId.Subscribe(_ => FePassword.ForceValidate()).AddTo(_disposables);
            FePassword.Subscribe(_ => FeId.ForceValidate()).AddTo(_disposables);
            FePasswordError = FePassword
                        .ObserveErrorChanged
                        .Select(x => x?.Cast<string>().FirstOrDefault().ToLocalized())
                        .ToReadOnlyReactiveProperty()
                        .AddTo(_disposables);

            // CombineLatest emits once every error property has produced a value, then again on
            // each change; a null or empty message counts as no error.
            HasError = new ReadOnlyReactiveProperty<string>[] { AuthAdminIdError, AuthPasswordError, UdeIdError, UdePasswordError, FeIdError, FePasswordError }
                            .CombineLatest(x => x.Any(y => !string.IsNullOrEmpty(y)))
                            .ToReadOnlyReactiveProperty()
                            .AddTo(_disposables);
            // Mirrors the flag onto the shared configuration, so any code holding that object sees
            // whether this page is valid.
            HasError.Subscribe(x => _config.HasError = x).AddTo(_disposables);


            RegisterChangedValue();
            #endregion
        }

        /// <summary>
        /// Runs Dispose only if Dispose was never called, because Dispose suppresses finalization.
        /// </summary>
        ~SettingAccountViewModel() { Dispose(); }

        
        #endregion

        public void Dispose()
        {
            // Ends every two-way binding and subscription, so edits to the configuration no longer
            // reach this object and edits here no longer reach the configuration.
            _disposables.Dispose();
            GC.SuppressFinalize(this);
        }
        #region ChangeValue
        /// <summary>
        /// Called last in the constructor, once all six properties exist. Each subscription passes
        /// the current value and three resource keys, for page, section and field, to
        /// AddChangedValue. ReactiveProperty delivers its current value on subscribe by default, so
        /// the starting values are reported once as well.
        /// </summary>
        private void RegisterChangedValue()
        {
            AuthAdminId.Subscribe(x =>
                        {
                            _config.AddChangedValue(x,
                                "SETTING_ACCOUNT_TITLE/Text",
                                "SETTING_ACCOUNT_AUTH/Text",
                                "SETTING_ACCOUNT_AUTH_ID/Text");
                        })
                        .AddTo(_disposables);
            // When the stored password was moved aside, the first value reported here is the
            // literal, not the stored password.
            AuthPassword.Subscribe(x =>
                        {
                            _config.AddChangedValue(x,
                                "SETTING_ACCOUNT_TITLE/Text",
                                "SETTING_ACCOUNT_AUTH/Text",
                                "SETTING_ACCOUNT_AUTH_PASS/Text");
                        })
                        .AddTo(_disposables);
            UdeId.Subscribe(x =>
            {
                _config.AddChangedValue(x,
                    "SETTING_ACCOUNT_TITLE/Text",
                    "SETTING_ACCOUNT_UDE/Text",
                    "SETTING_ACCOUNT_UDE_ID/Text");
            }).AddTo(_disposables);
            UdePassword.Subscribe(x =>
            {
                _config.AddChangedValue(x,
                    "SETTING_ACCOUNT_TITLE/Text",
                    "SETTING_ACCOUNT_UDE/Text",
                    "SETTING_ACCOUNT_UDE_PASS/Text");
            }).AddTo(_disposables);
            FeId.Subscribe(x =>
            {
                _config.AddChangedValue(x,
                    "SETTING_ACCOUNT_TITLE/Text",
                    "SETTING_ACCOUNT_FE/Text",
                    "SETTING_ACCOUNT_FE_ID/Text");
            }).AddTo(_disposables);
            FePassword.Subscribe(x =>
            {
                _config.AddChangedValue(x,
                    "SETTING_ACCOUNT_TITLE/Text",
                    "SETTING_ACCOUNT_FE/Text",
                    "SETTING_ACCONT_FE_PASS/Text");
            }).AddTo(_disposables);
        }
        #endregion
        /// <summary>
        /// Name-side pair rule: returns the error when exactly one of the name and the password is
        /// empty. During construction UdePassword is still null and counts as empty, so a stored
        /// name is flagged until UdePassword's subscription re-validates it.
        /// </summary>
        private string ValidateUdeIdPair(string x)
        {

            return (UdePassword?.Value.IsNullOrEmpty() ?? true) != x.IsNullOrEmpty()
                ? "SETTING_ERROR_INVALUD" : null;
        }
        /// <summary>
        /// Same rule for FeId against FePassword, with the same null handling during construction.
        /// </summary>
        private string ValidateFeIdPair(string x)
        {
            return (FePassword?.Value.IsNullOrEmpty() ?? true) != x.IsNullOrEmpty()
                ? "SETTING_ERROR_INVALUD" : null;
        }
    }
}
