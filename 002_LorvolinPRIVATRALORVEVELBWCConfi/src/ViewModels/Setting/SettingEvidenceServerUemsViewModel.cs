/*
 * Presents one evidence-server address entry as a list row, with a display name built from the
 * entry's Start and End values and handlers for edit and delete commands. The constructor resolves
 * the view service and the "setting" configuration from the container, then wires the observables
 * and command subscriptions into one disposable group. Edit opens a dialog for the same element
 * and then records a change in the configuration. Delete removes the element from the
 * configuration's server list.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc;
using static Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc.Config2.ServerSettingsElement.BESElement;
using Prism.Mvvm;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;
using Unity;
using Windows.UI.Xaml;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting
{
    /// <summary>
    /// 証拠管理サーバ設定
    /// </summary>
    internal class SettingEvidenceServerUemsViewModel : BindableBase, IDisposable
    {
        private bool IsDisposed = false;
        #region Disposable
        private CompositeDisposable _disposables = new CompositeDisposable();
        #endregion

        /// <summary>
        /// Starts signaled so the first edit can run; it then acts as a non-blocking gate that
        /// allows only one edit dialog at a time.
        /// </summary>
        private AutoResetEvent _autoResetEvent = new AutoResetEvent(true);

        #region Bindable
        public ReactiveCommand EditCommand { get; } = new ReactiveCommand();
        public ReactiveCommand DeleteCommand { get; } = new ReactiveCommand();
        public ReadOnlyReactiveProperty<string> Name { get; }
        #endregion

        #region BindProperty
        public ReactiveProperty<Visibility> Visibility = new ReactiveProperty<Visibility>(Windows.UI.Xaml.Visibility.Collapsed);
        #endregion

        #region Property
        public BESIPElement BesIp;
        private readonly ReadOnlyReactiveProperty<string> _start;
        private readonly ReadOnlyReactiveProperty<string> _end;

        public bool IsSelected
        {
            get
            {
                if (IsDisposed) throw new ObjectDisposedException(this.ToString());
                return _isSelected;
            }
            set
            {
                if (IsDisposed) throw new ObjectDisposedException(this.ToString());
                SetProperty(ref _isSelected, value);
                // Keeps Visibility in step with selection: true gives Visible and false gives
                // Collapsed.
                Visibility.Value = value ? Windows.UI.Xaml.Visibility.Visible : Windows.UI.Xaml.Visibility.Collapsed;
            }
        }
        private bool _isSelected;
        #endregion

        #region Field

        private IViewService _viewService;
        private IConfigManager _config;

        #endregion

        ~SettingEvidenceServerUemsViewModel()
        {
            Dispose();
        }

        public SettingEvidenceServerUemsViewModel(BESIPElement besip)
        {
            _viewService = App.Container.Resolve<IViewService>();
            _config = App.Container.Resolve<IBwc>("setting").Config;

            BesIp = besip;

            _start = besip.ObserveProperty(x => x.Start).ToReadOnlyReactiveProperty().AddTo(_disposables);
            _end = besip.ObserveProperty(x => x.End).ToReadOnlyReactiveProperty().AddTo(_disposables);

            Name = _start.CombineLatest(_end, (start, end) => end != "" ? $"{start} - {end}" : start ?? "")
                .ToReadOnlyReactiveProperty().AddTo(_disposables);

            EditCommand
                .Subscribe(async _ =>
                {
                    // A zero timeout means a click during an open edit is dropped rather than
                    // waiting.
                    if (!_autoResetEvent.WaitOne(0)) return;

                    try
                    {
                        await _viewService.ShowSettingServerUemsEditDialog(besip);
                        // Reached only when the dialog returns without throwing; it records the
                        // current address list string under the two text keys.
                        _config.AddChangedValue(_config.Config2.GetBesIpString(), "SETTING_SERVER_TITLE/Text", "SETTING_SERVER_UEMS_SERVER/Text");
                    }
                    catch (Exception ex)
                    {
                        AppLogger.Error($"SettingEvidenceServerUems {nameof(EditCommand)} error.", ex);
                        await _viewService.ShowMessageDialog("COMMON_ERROR".ToLocalized());
                    }
                    finally
                    {
                        // Reopens the gate even after an error, so later edits are not locked out.
                        _autoResetEvent.Set();
                    }

                }).AddTo(_disposables);

            // Removes this row's element from the shared configuration list; the row's own
            // subscriptions stay until Dispose.
            DeleteCommand.Subscribe(_ =>
            _config.Config2.ServerSettings.BES.BESIP.Remove(besip)
            ).AddTo(_disposables);
        }


        public void Dispose()
        {
            // Ends the name observables and both command subscriptions together.
            _disposables.Dispose();
            _autoResetEvent.Dispose();
            IsDisposed = true;
            GC.SuppressFinalize(this);
        }
    }
}
