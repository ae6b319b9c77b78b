/*
 * Builds a view model that binds the officer fields of the configuration resolved from the
 * container to editable reactive properties. Each property is checked against its data-annotation
 * attributes and exposes the first localized error message. The constructor creates the properties
 * in a fixed order, because later steps subscribe to earlier ones. It then folds all error streams
 * into HasError, copies that flag into the configuration, and finally calls RegisterChangedValue
 * so every value change is reported with a key path. All subscriptions and properties go into one
 * CompositeDisposable, which Dispose releases.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections;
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
    class SettingOfficerViewModel : BindableBase, IDisposable
    {
        /// <summary>
        /// Owns every property and subscription created below, so a single Dispose call stops all
        /// two-way syncing and change reporting.
        /// </summary>
        private CompositeDisposable _disposables = new CompositeDisposable();
        /// <summary>
        /// Configuration taken from the IBwc registered under "setting". It is both the source the
        /// properties sync with and the sink for HasError and AddChangedValue.
        /// </summary>
        IConfigManager _config;
        /// <summary>
        /// True while at least one of the ten error properties holds error text. It is computed in
        /// the constructor and mirrored into _config.HasError.
        /// </summary>
        public ReadOnlyReactiveProperty<bool> HasError { get; }

        /// <summary>
        /// SetValidateAttribute reads these attributes. StringLength only caps the length at 50, so
        /// an empty ID produces no length error here.
        /// </summary>
        [ProhibitedCharacters(ErrorMessage = "IDPASS_ERROR_CHARACTERS")]
        [StringLength(50, ErrorMessage = "IDPASS_ERROR_CHARACTERS")]
        public ReactiveProperty<string> OfficerId { get; }
        /// <summary>
        /// First validation message for OfficerId, passed through ToLocalized. It follows
        /// ObserveErrorChanged, which carries no errors while the value is valid.
        /// </summary>
        public ReadOnlyReactiveProperty<string> OfficerIdError { get; }

        /// <summary>
        /// Length limits are 4 to 127. For example, "abc" fails with IDPASS_ERROR_LENGTH4.
        /// </summary>
        [ProhibitedCharacters(ErrorMessage = "IDPASS_ERROR_CHARACTERS")]
        [StringLengthWitoutEmpty(MaxLength = 127, MinLength = 4, ErrorMessage = "IDPASS_ERROR_LENGTH4")]
        public ReactiveProperty<string> OfficerPassword { get; }
        public ReadOnlyReactiveProperty<string> OfficerPasswordError { get; }
        /// <summary>
        /// Static, so it is shared by every instance and outlives Dispose. It receives the stored
        /// password only when the constructor overwrites the configuration field.
        /// </summary>
        public static string OfficerPass_tmp { get; set; }

        /// <summary>
        /// The pattern allows only printable ASCII, space through tilde. DataAnnotations treats a
        /// null or empty value as valid for both attributes, so blank fields raise no error.
        /// </summary>
        [StringLength(50, ErrorMessage = "SETTING_ERROR_LENGTH")]
        [RegularExpression("^[ -~]+$", ErrorMessage = "SETTING_ERROR_CHAR")]
        public ReactiveProperty<string> OfficerFirst { get; }
        public ReadOnlyReactiveProperty<string> OfficerFirstError { get; }

        /// <summary>
        /// The middle field allows at most one character. For example, "J" passes and "Jo" gives
        /// SETTING_ERROR_LENGTH.
        /// </summary>
        [StringLength(1, ErrorMessage = "SETTING_ERROR_LENGTH")]
        [RegularExpression("^[ -~]+$", ErrorMessage = "SETTING_ERROR_CHAR")]
        public ReactiveProperty<string> OfficerMiddle { get; }
        public ReadOnlyReactiveProperty<string> OfficerMiddleError { get; }

        [StringLength(50, ErrorMessage = "SETTING_ERROR_LENGTH")]
        [RegularExpression("^[ -~]+$", ErrorMessage = "SETTING_ERROR_CHAR")]
        public ReactiveProperty<string> OfficerLast { get; }
        public ReadOnlyReactiveProperty<string> OfficerLastError { get; }

        [StringLength(50, ErrorMessage = "SETTING_ERROR_LENGTH")]
        [RegularExpression("^[ -~]+$", ErrorMessage = "SETTING_ERROR_CHAR")]
        public ReactiveProperty<string> OfficerAgency { get; }
        public ReadOnlyReactiveProperty<string> OfficerAgencyError { get; }

        [StringLength(50, ErrorMessage = "SETTING_ERROR_LENGTH")]
        [RegularExpression("^[ -~]+$", ErrorMessage = "SETTING_ERROR_CHAR")]
        public ReactiveProperty<string> OfficerUnit { get; }
        public ReadOnlyReactiveProperty<string> OfficerUnitError { get; }

        [StringLength(50, ErrorMessage = "SETTING_ERROR_LENGTH")]
        [RegularExpression("^[ -~]+$", ErrorMessage = "SETTING_ERROR_CHAR")]
        public ReactiveProperty<string> OfficerShift { get; }
        public ReadOnlyReactiveProperty<string> OfficerShiftError { get; }

        [StringLength(50, ErrorMessage = "SETTING_ERROR_LENGTH")]
        [RegularExpression("^[ -~]+$", ErrorMessage = "SETTING_ERROR_CHAR")]
        public ReactiveProperty<string> OfficerArea { get; }
        public ReadOnlyReactiveProperty<string> OfficerAreaError { get; }

        [StringLength(50, ErrorMessage = "SETTING_ERROR_LENGTH")]
        [RegularExpression("^[ -~]+$", ErrorMessage = "SETTING_ERROR_CHAR")]
        public ReactiveProperty<string> OfficerVehicle { get; }
        public ReadOnlyReactiveProperty<string> OfficerVehicleError { get; }


        /// <summary>
        /// Each Subscribe fires at once with the current value because of
        /// RaiseLatestValueOnSubscribe, so every field is reported once when this runs. After that,
        /// each edit is reported with its three-part key path.
        /// </summary>
        private void RegisterChangedValue()
        {
            OfficerId.Subscribe(x =>
            {
                _config.AddChangedValue(x, new[]
                {
                    "SETTING_OFFICER_TITLE/Text",
                    "SETTING_OFFICER/Text",
                    "SETTING_OFFICER_ID/Text"
                });
            }).AddTo(_disposables);

            OfficerPassword.Subscribe(x =>
            {
                _config.AddChangedValue(x, new[]
                {
                    "SETTING_OFFICER_TITLE/Text",
                    "SETTING_OFFICER/Text",
                    "SETTING_OFFICER_PASS/Text"
                });
            }).AddTo(_disposables);

            // The first, middle and last names share one entry. The labels keep part boundaries
            // apart: first "AB" with an empty middle gives "firstABmiddlelast…", while "A" and "B"
            // give "firstAmiddleBlast…". CombineLatest emits once all three have a value and again
            // whenever any of them changes.
            OfficerFirst.CombineLatest(OfficerMiddle, OfficerLast, (first, middle, last) =>
                {
                    return "first" + first + "middle" + middle + "last" + last;
                })
                .Subscribe(x =>
                {
                    _config.AddChangedValue(x, new[]
                    {
                        "SETTING_OFFICER_TITLE/Text",
                        "SETTING_OFFICER/Text",
                        "SETTING_OFFICER_NAME/Text"
                    });
                }).AddTo(_disposables);

            OfficerAgency.Subscribe(x =>
            {
                _config.AddChangedValue(x, new[]
                {
                    "SETTING_OFFICER_TITLE/Text",
                    "SETTING_OFFICER/Text",
                    "SETTING_OFFICER_AGENCY/Text"
                });
            }).AddTo(_disposables);

            OfficerUnit.Subscribe(x =>
            {
                _config.AddChangedValue(x, new[]
                {
                    "SETTING_OFFICER_TITLE/Text",
                    "SETTING_OFFICER/Text",
                    "SETTING_OFFICER_UNIT/Text"
                });
            }).AddTo(_disposables);

            OfficerShift.Subscribe(x =>
            {
                _config.AddChangedValue(x, new[]
                {
                    "SETTING_OFFICER_TITLE/Text",
                    "SETTING_OFFICER/Text",
                    "SETTING_OFFICER_SHIFT/Text"
                });
            }).AddTo(_disposables);

            OfficerArea.Subscribe(x =>
            {
                _config.AddChangedValue(x, new[]
                {
                    "SETTING_OFFICER_TITLE/Text",
                    "SETTING_OFFICER/Text",
                    "SETTING_OFFICER_AREA/Text"
                });
            }).AddTo(_disposables);


            OfficerVehicle.Subscribe(x =>
            {
                _config.AddChangedValue(x, new[]
                {
                    "SETTING_OFFICER_TITLE/Text",
                    "SETTING_OFFICER/Text",
                    "SETTING_OFFICER_VEHICLE/Text"
                });
            }).AddTo(_disposables);
        }

        public SettingOfficerViewModel()
        {
            // Every binding below reads and writes this configuration object, so it must be
            // resolved first.
            _config = App.Container.Resolve<IBwc>("setting").Config;

            // Two-way sync with the officer's OID, so valid edits are written straight back into
            // the configuration.
            OfficerId =
                _config.Config0.LoginInfo.Login.Officers.Officer.ToReactivePropertyAsSynchronized(x => x.OID, ReactivePropertyMode.RaiseLatestValueOnSubscribe)
                    .SetValidateAttribute(() => OfficerId)
                    .AddTo(_disposables);

            OfficerIdError =
                OfficerId
                    .ObserveErrorChanged
                    .Select(x => (x as IEnumerable)?.Cast<string>().FirstOrDefault().ToLocalized())
                    .ToReadOnlyReactiveProperty()
                    .AddTo(_disposables);
            // If the stored password is empty or already equals the fixed string, the field is
            // bound as it is. Otherwise the stored value is first copied out and replaced, so the
            // bound property and the initial change report carry the fixed string.
            if (_config.Config0.LoginInfo.Login.OfficerPassword == "" ||
                _config.Config0.LoginInfo.Login.OfficerPassword ==
                "auhcsgaahjJIIUglogPvYjuQ6hmONMKiNISkNix1djZKLMv8Rdp8P9gs08ocxqfkBsoNrxA0T4CVUELjilqXlh7xtanJTSciaFijxb3oE90kvezSktcIQoJYiOMl4Xx")
            {
                OfficerPassword =
                    _config.Config0.LoginInfo.Login.ToReactivePropertyAsSynchronized(x => x.OfficerPassword, ReactivePropertyMode.RaiseLatestValueOnSubscribe)
                        .SetValidateAttribute(() => OfficerPassword)
                        .AddTo(_disposables);
            }
            else
            {
                // The copy must happen before the next line overwrites the field, or the stored
                // value would be lost.
                OfficerPass_tmp = _config.Config0.LoginInfo.Login.OfficerPassword;
                _config.Config0.LoginInfo.Login.OfficerPassword = "auhcsgaahjJIIUglogPvYjuQ6hmONMKiNISkNix1djZKLMv8Rdp8P9gs08ocxqfkBsoNrxA0T4CVUELjilqXlh7xtanJTSciaFijxb3oE90kvezSktcIQoJYiOMl4Xx";
                
                OfficerPassword =
                    _config.Config0.LoginInfo.Login.ToReactivePropertyAsSynchronized(x => x.OfficerPassword, ReactivePropertyMode.RaiseLatestValueOnSubscribe)
                        .SetValidateAttribute(() => OfficerPassword)
                        .AddTo(_disposables);
            }

            // The password is revalidated on every ID change. This subscription fires immediately,
            // so it must come after OfficerPassword is assigned, or ForceValidate would hit a null
            // property.
            OfficerId.Subscribe(_ =>
            {
                OfficerPassword.ForceValidate();
            }).AddTo(_disposables);

            OfficerPasswordError =
                OfficerPassword
                    .ObserveErrorChanged
                    .Select(x => (x as IEnumerable)?.Cast<string>().FirstOrDefault().ToLocalized())
                    .ToReadOnlyReactiveProperty()
                    .AddTo(_disposables);

            OfficerFirst =
                _config.Config0.LoginInfo.Login.Officers.Officer.ToReactivePropertyAsSynchronized(x => x.First, ReactivePropertyMode.RaiseLatestValueOnSubscribe, ignoreValidationErrorValue: true)
                    .SetValidateAttribute(() => OfficerFirst)
                    .AddTo(_disposables);

            OfficerFirstError =
                OfficerFirst
                    .ObserveErrorChanged
                    .Select(x => (x as IEnumerable)?.Cast<string>().FirstOrDefault().ToLocalized())
                    .ToReadOnlyReactiveProperty()
                    .AddTo(_disposables);

            OfficerMiddle =
                _config.Config0.LoginInfo.Login.Officers.Officer.ToReactivePropertyAsSynchronized(x => x.Middle, ReactivePropertyMode.RaiseLatestValueOnSubscribe, ignoreValidationErrorValue: true)
                    .SetValidateAttribute(() => OfficerMiddle)
                    .AddTo(_disposables);

            OfficerMiddleError =
                OfficerMiddle
                    .ObserveErrorChanged
                    .Select(x => (x as IEnumerable)?.Cast<string>().FirstOrDefault().ToLocalized())
                    .ToReadOnlyReactiveProperty()
                    .AddTo(_disposables);

            OfficerLast =
                _config.Config0.LoginInfo.Login.Officers.Officer.ToReactivePropertyAsSynchronized(x => x.Last, ReactivePropertyMode.RaiseLatestValueOnSubscribe, ignoreValidationErrorValue: true)
                    .SetValidateAttribute(() => OfficerLast)
                    .AddTo(_disposables);

            OfficerLastError =
                OfficerLast
                    .ObserveErrorChanged
                    .Select(x => (x as IEnumerable)?.Cast<string>().FirstOrDefault().ToLocalized())
                    .ToReadOnlyReactiveProperty()
                    .AddTo(_disposables);

            // If GetField returns null for the agency index, the ?? fallback is an unbound
            // property. It still validates and reports errors, but edits go nowhere. The bound
            // property is added to _disposables on the next line in both cases.
            OfficerAgency = (_config.Config0.GetField(_config.Config2.GetAgencyIndex())?.ToReactivePropertyAsSynchronized(x => x.value, ReactivePropertyMode.RaiseLatestValueOnSubscribe, ignoreValidationErrorValue: true))?? new ReactiveProperty<string>();
            OfficerAgency.SetValidateAttribute(() => OfficerAgency)
                .AddTo(_disposables);


            OfficerAgencyError =
                OfficerAgency
                    .ObserveErrorChanged
                    .Select(x => (x as IEnumerable)?.Cast<string>().FirstOrDefault().ToLocalized())
                    .ToReadOnlyReactiveProperty()
                    .AddTo(_disposables);

            // Same lookup-or-fallback pattern as the agency field, using the unit index.
            OfficerUnit = (_config.Config0.GetField(_config.Config2.GetUnitIndex())?.ToReactivePropertyAsSynchronized(x => x.value, ReactivePropertyMode.RaiseLatestValueOnSubscribe, ignoreValidationErrorValue: true)) ??
                          new ReactiveProperty<string>();
            OfficerUnit.SetValidateAttribute(() => OfficerUnit)
                .AddTo(_disposables);


            OfficerUnitError =
                OfficerUnit
                    .ObserveErrorChanged
                    .Select(x => (x as IEnumerable)?.Cast<string>().FirstOrDefault().ToLocalized())
                    .ToReadOnlyReactiveProperty()
                    .AddTo(_disposables);

            // Same pattern, using the shift index.
            OfficerShift = (_config.Config0.GetField(_config.Config2.GetShiftIndex())?.ToReactivePropertyAsSynchronized(x => x.value, ReactivePropertyMode.RaiseLatestValueOnSubscribe, ignoreValidationErrorValue: true)) ?? new ReactiveProperty<string>();
            OfficerShift.SetValidateAttribute(() => OfficerShift)
                .AddTo(_disposables);


            OfficerShiftError =
                OfficerShift
                    .ObserveErrorChanged
                    .Select(x => (x as IEnumerable)?.Cast<string>().FirstOrDefault().ToLocalized())
                    .ToReadOnlyReactiveProperty()
                    .AddTo(_disposables);

            // Same pattern, using the area index.
            OfficerArea = (_config.Config0.GetField(_config.Config2.GetAreaIndex())?.ToReactivePropertyAsSynchronized(x => x.value, ReactivePropertyMode.RaiseLatestValueOnSubscribe, ignoreValidationErrorValue: true)) ?? new ReactiveProperty<string>();
            OfficerArea.SetValidateAttribute(() => OfficerArea)
                .AddTo(_disposables);


            OfficerAreaError =
                OfficerArea
                    .ObserveErrorChanged
                    .Select(x => (x as IEnumerable)?.Cast<string>().FirstOrDefault().ToLocalized())
                    .ToReadOnlyReactiveProperty()
                    .AddTo(_disposables);

            // Same pattern, using the vehicle ID index.
            OfficerVehicle = (_config.Config0.GetField(_config.Config2.GetVehicleIDIndex())?.ToReactivePropertyAsSynchronized(x => x.value, ReactivePropertyMode.RaiseLatestValueOnSubscribe, ignoreValidationErrorValue: true)) ?? new ReactiveProperty<string>();
            OfficerVehicle.SetValidateAttribute(() => OfficerVehicle)
                .AddTo(_disposables);


            OfficerVehicleError =
                OfficerVehicle
                    .ObserveErrorChanged
                    .Select(x => (x as IEnumerable)?.Cast<string>().FirstOrDefault().ToLocalized())
                    .ToReadOnlyReactiveProperty()
                    .AddTo(_disposables);


            // Every error property must already exist here, since a null entry would break
            // CombineLatest. Adding a new field means adding its error property to this array.
            HasError = new ReadOnlyReactiveProperty<string>[]
                {
                    OfficerIdError,
                    OfficerPasswordError,
                    OfficerFirstError,
                    OfficerMiddleError,
                    OfficerLastError,
                    OfficerAgencyError,
                    OfficerUnitError,
                    OfficerShiftError,
                    OfficerAreaError,
                    OfficerVehicleError
                }
                    .CombineLatest(x =>
                    {
                        // A single error anywhere makes the result true. For example, a middle
                        // name "Jo" alone flips HasError even when the other nine fields are
                        // valid.
                        return x.Any(y => !y.IsNullOrEmpty());
                    })
                    .ToReadOnlyReactiveProperty()
                    .AddTo(_disposables);

            // The current flag is pushed to the configuration at once and again on each change.
            HasError.Subscribe(x =>
            {
                _config.HasError = x;
            }).AddTo(_disposables);

            // This call goes last because it subscribes to every field property, which must all be
            // assigned by now.
            RegisterChangedValue();

        }

        /// <summary>
        /// Releases the subscriptions if Dispose was never called.
        /// </summary>
        ~SettingOfficerViewModel()
        {
            Dispose();
        }

        /// <summary>
        /// Disposing a CompositeDisposable a second time does nothing, so a repeated call has no
        /// further effect. SuppressFinalize keeps the finalizer from running after an explicit
        /// Dispose.
        /// </summary>
        public void Dispose()
        {
            _disposables.Dispose();
            GC.SuppressFinalize(this);
        }
    }
}
