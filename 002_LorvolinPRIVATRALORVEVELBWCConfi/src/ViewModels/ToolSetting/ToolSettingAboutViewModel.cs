using System;
using System.Diagnostics;
using System.Globalization;
using System.Reactive.Disposables;
using System.Reflection;
using Prism.Mvvm;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Windows.ApplicationModel;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.ToolSetting
{
    internal class ToolSettingAboutViewModel : BindableBase, IDisposable
    {
        public ReactiveProperty<string> Version { get; }
        public ReactiveProperty<string> Installed { get; }
        public ReactiveProperty<string> Copyright { get; }

        /// <summary>破棄時にバインドを全て破棄する<see cref="CompositeDisposable" /></summary>
        private CompositeDisposable _disposables = new CompositeDisposable();

        ~ToolSettingAboutViewModel()
        {
            Dispose();
        }

        public ToolSettingAboutViewModel()
        {
            var fileInfo = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);

            // バインド
            Version = new ReactiveProperty<string>(fileInfo.ProductVersion).AddTo(_disposables);
            // The en-US culture fixes a month/day/year layout without leading zeros, whatever the
            // user's regional settings; only the date part of the install timestamp is shown.
            Installed = new ReactiveProperty<string>(Package.Current.InstalledDate.Date
                .ToString("M/d/yyyy", new CultureInfo("en-US"))).AddTo(_disposables);
            Copyright = new ReactiveProperty<string>(fileInfo.LegalCopyright).AddTo(_disposables);
        }
        
        public void Dispose()
        {
            _disposables.Dispose();
            GC.SuppressFinalize(this);
        }
    }
}
