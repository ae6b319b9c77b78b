/*
 * Exposes the device's licence text as a read-only property that follows the IBwc instance
 * registered under the name setting.
 */
using System;
using System.Reactive.Disposables;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc;
using Prism.Mvvm;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Unity;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting
{
    class SettingLicenseViewModel : BindableBase, IDisposable
    {
        #region Property

        IBwc _bwc;

        CompositeDisposable _disposables = new CompositeDisposable();
        
        public ReadOnlyReactiveProperty<string> License { get; }

        #endregion
        #region Constractor
        ~SettingLicenseViewModel()
        {
            this.Dispose();
        }
        public SettingLicenseViewModel()
        {
            _bwc = App.Container.Resolve<IBwc>("setting");

            // ObserveProperty pushes the current License value at once and again on each change
            // notification from _bwc, until Dispose ends the subscription.
            License = _bwc.ObserveProperty(x => x.License).ToReadOnlyReactiveProperty().AddTo(this._disposables);
        }
        #endregion
        #region IDisposable

        public void Dispose()
        {
            _disposables.Dispose();

            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
