/*
 * Backs the dialog that warns about a risky IP address and lets the user stop the warning.
 * IsHideDialog holds the user's choice. The OK command reads it and, when it is true, switches off
 * the IsShowIpAlert flag on the shared ISetting resolved from the container. Subscriptions go into
 * _disposables, which Dispose releases, and the finalizer also calls Dispose.
 */
using System;
using System.Reactive.Disposables;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Unity;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels;
using System.Collections.ObjectModel;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Dialog
{
    // 危険なIPアドレスのアラート付きNIC選択ダイアログ
    class DetectionIpViewModel : Prism.Mvvm.BindableBase, IDisposable
    {
        #region Field/Property
        public ReactiveProperty<bool> IsHideDialog { get; } = new ReactiveProperty<bool>();
        public ReactiveCommand OkCommand { get; } = new ReactiveCommand();
        public ReactiveCommand CancelCommand { get; } = new ReactiveCommand();
        private ObservableCollection<NicInfo> _nicInfoList { get; } = new ObservableCollection<NicInfo>();
        public NicInfo SelectedNicInfo;

        private IViewService _viewService;
        private ISetting _setting;
        # endregion

        #region Constructor
        public DetectionIpViewModel()
        {
            _viewService = App.Container.Resolve<IViewService>();
            _setting = App.Container.Resolve<ISetting>();

            // Starts false, so the warning keeps appearing unless the user opts out.
            IsHideDialog.Value = false;

            // The handler only ever writes false, and only when IsHideDialog is true. OK with the
            // choice off leaves IsShowIpAlert as it was.
            OkCommand.Subscribe(() =>
            {
                if (IsHideDialog.Value)
                {
                    _setting.IsShowIpAlert = false;
                }
            }).AddTo(_disposables);
        }
        #endregion

        /// <summary>
        /// Calls the same Dispose so the OK subscription is released even if no owner disposed the
        /// instance.
        /// </summary>
        ~DetectionIpViewModel()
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
    }
}
