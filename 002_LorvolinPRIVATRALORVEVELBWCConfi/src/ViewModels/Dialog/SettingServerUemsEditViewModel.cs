/*
 * Edits one server address entry. The entry is either an IPv4 start address with an optional
 * last-octet end, or a name to resolve. StartAddress is checked by attributes. EndAddress is
 * checked by a range attribute plus a rule that it not fall below the start's last octet, which
 * RefreshCommand extracts into Start4Address. Every change of Start4Address rechecks EndAddress,
 * and OK is enabled only while both are error free. OkCommand writes back into the passed element
 * and chooses the resolver mode by whether the start parses as an IP address.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc;
using static Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc.Config2;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Validation;
using Prism.Mvvm;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Net;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Text.RegularExpressions;
using Unity;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Dialog
{
    internal class SettingServerUemsEditViewModel : BindableBase, IDisposable
    {
        private CompositeDisposable _disposables = new CompositeDisposable();

        public bool IsOk;

        [StringLength(255, ErrorMessage = "SETTING_ERROR_LENGTH")]
        [RegularExpression("^[ -~]+$", ErrorMessage = "SETTING_ERROR_CHAR")]
        public ReactiveProperty<string> StartAddress { get; } = new ReactiveProperty<string>();
        /// <summary>
        /// Set by RefreshCommand to the first three octets with a trailing dot, or emptied when the
        /// start is not a dotted quad.
        /// </summary>
        public ReactiveProperty<string> SubnetAddress { get; set; } = new ReactiveProperty<string>();
        /// <summary>
        /// Last octet of the start address and the lower bound for EndAddress.
        /// </summary>
        public ReactiveProperty<int> Start4Address { get; set; } = new ReactiveProperty<int>();

        [NumericRange(MinValue = 1, MaxValue=255, ErrorMessage = "SETTING_ERROR_RANGE")]
        public ReactiveProperty<string> EndAddress { get; } = new ReactiveProperty<string>();

        /// <summary>
        /// Whether the end field applies. RefreshCommand clears it when the start is not a valid
        /// dotted quad.
        /// </summary>
        private bool isEndAddress = true;
        public bool IsEndAddress
        {
            get { return isEndAddress; }
            set
            {
                    SetProperty(ref isEndAddress, value);
            }
        }

        public ReadOnlyReactiveProperty<string> StartAddressError { get; }
        public ReadOnlyReactiveProperty<string> EndAddressError { get; }

        public ReactiveCommand OkCommand { get; } = new ReactiveCommand();
        public ReadOnlyReactiveProperty<bool> OkCommandEnable { get; }
        public ReactiveCommand CancelCommand { get; } = new ReactiveCommand();
        public ReactiveCommand RefreshCommand { get; } = new ReactiveCommand();

        ~SettingServerUemsEditViewModel()
        {
            Dispose();
        }

        public SettingServerUemsEditViewModel(ServerSettingsElement.BESElement.BESIPElement besip)
        {
            // Replaces the initializer's instance, so the validator is attached to the instance
            // the property exposes.
            StartAddress = new ReactiveProperty<string>()
                .SetValidateAttribute(() => StartAddress)
                .AddTo(_disposables);
            StartAddressError = StartAddress.ObserveErrorChanged
                .Select(x => x?.Cast<string>()?.FirstOrDefault().ToLocalized())
                .ToReadOnlyReactiveProperty()
                .AddTo(_disposables);

            EndAddress = new ReactiveProperty<string>()
                .SetValidateAttribute(() => EndAddress)
                .SetValidateNotifyError((x) =>
                {
                    if (x.IsNullOrEmpty() || !int.TryParse(EndAddress.Value, out var end) || Start4Address.Value <= end)
                        return null;
                    return "SETTING_ERROR_RANGE";
                })
                .AddTo(_disposables);
            // The end rule depends on Start4Address, so a changed start must recheck the end, or a
            // stale error or pass would remain.
            Start4Address.Subscribe(_ => EndAddress.ForceValidate()).AddTo(_disposables);
            EndAddressError = EndAddress.ObserveErrorChanged
                .Select(x => x?.Cast<string>()?.FirstOrDefault().ToLocalized())
                .ToReadOnlyReactiveProperty()
                .AddTo(_disposables);

            // Set after the validators exist, so the loaded values are checked.
            StartAddress.Value = besip.Start;
            EndAddress.Value = besip.End;
            OkCommandEnable = new[] { StartAddress.ObserveHasErrors, EndAddress.ObserveHasErrors, }
                .CombineLatestValuesAreAllFalse()
                .ToReadOnlyReactiveProperty()
                .AddTo(_disposables);
            OkCommand.Subscribe(_ =>
                {
                    besip.Start = StartAddress.Value;
                    if (IPAddress.TryParse(besip.Start, out var _))
                    {
                        besip.resolver = "OFF";
                        if (string.IsNullOrEmpty(EndAddress.Value))
                        {
                            besip.End = IPAddress.Parse(besip.Start).GetAddressBytes().Last().ToString();
                        }
                        else
                        {
                            besip.End = EndAddress.Value;
                        }
                    }
                    else
                    { 
                        // Any other start is treated as a name to resolve, and a range end has no
                        // meaning for it, so it is cleared.
                        besip.resolver = "ON";
                        besip.End = "";
                    }
                    IsOk = true;
                })
                .AddTo(_disposables);
            RefreshCommand.Subscribe(_ =>
            {
                try
                {
                    // A null StartAddress makes Regex.Match throw, and the catch below handles it
                    // like any invalid input.
                    var match = Regex.Match(StartAddress.Value, @"^(\d+)\.(\d+)\.(\d+)\.(\d+)$");
                    if (match.Success)
                    {
                        for (int i = 1; i < 5; i++)
                        {
                            // Each octet must be 0 to 255, and any other value throws to the
                            // shared catch.
                            _ = int.TryParse(match.Groups[i].Value, out int ip4);
                            if (ip4 < 0 || ip4 > 255)
                            {
                                throw new Exception();
                            }
                        }
                        IPAddress.TryParse(StartAddress.Value, out var ip);
                        SubnetAddress.Value = ip.GetAddressBytes()[0].ToString() + "." + ip.GetAddressBytes()[1].ToString() + "." + ip.GetAddressBytes()[2].ToString() + ".";
                        Start4Address.Value = (int)ip.GetAddressBytes()[3];
                        IsEndAddress = true;
                    }
                    else
                    {
                        throw new Exception();
                    }
                }
                catch (Exception)
                {
                    // Any failure empties the prefix and the end and marks the end field as not
                    // applicable.
                    SubnetAddress.Value = "";
                    EndAddress.Value = "";
                    IsEndAddress = false;
                }
            }).AddTo(_disposables);
        }

        public void Dispose() => _disposables.Dispose();
    }
}
