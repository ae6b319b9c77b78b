/*
 * Lists the network adapters reported at construction and returns the one the user picks. The
 * adapters are copied once into a private collection. NicList projects each adapter to its display
 * text in the same order, so a list index selects the matching NicInfo. OkCommand turns the
 * selected index into SelectedNicInfo.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models;
using Prism.Mvvm;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Unity;
using Unity.Resolution;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Dialog
{
    internal class NicSelectionViewModel : BindableBase, IDisposable
    {
        private CompositeDisposable _disposables = new CompositeDisposable();

        private IViewService _viewService;
        private INic _nic;

        public ReactiveProperty<int> SelectedIndex { get; } = new ReactiveProperty<int>();

        private ObservableCollection<NicInfo> _nicInfoList { get; } = new ObservableCollection<NicInfo>();
        public ReadOnlyReactiveCollection<string> NicList { get; }
        public ReactiveCommand OkCommand { get; }
        public ReactiveCommand CancelCommand { get; } = new ReactiveCommand();

        public NicInfo SelectedNicInfo = null;

        public NicSelectionViewModel()
        {
            _viewService = App.Container.Resolve<IViewService>();
            _nic = App.Container.Resolve<INic>();
            _nic.GetNicList(false)
                .ForEach(nic => _nicInfoList.Add(nic));

            NicList = _nicInfoList
                .ToReadOnlyReactiveCollection(x => x.DisplayText)
                .AddTo(_disposables);
            // OK can run only while a row is selected, since an index of -1 means none.
            OkCommand = SelectedIndex
                .Select(x => x >= 0)
                .ToReactiveCommand()
                .AddTo(_disposables);
            // ElementAtOrDefault leaves SelectedNicInfo null for an out-of-range index, and it
            // stays null unless OK ran.
            OkCommand.Subscribe(() => SelectedNicInfo = _nicInfoList.ElementAtOrDefault(SelectedIndex.Value))
                .AddTo(_disposables);
        }

        ~NicSelectionViewModel()
        {
        }

        public void Dispose() => _disposables.Dispose();
    }
}
