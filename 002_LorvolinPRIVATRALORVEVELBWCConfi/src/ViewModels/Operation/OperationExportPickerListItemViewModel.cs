/*
 * Backs one row of the export picker list by mirroring one recorded event into bindable
 * properties. The constructor takes services from the app container and then builds every property
 * from the event's change notifications. The row's selection is synced both ways, so ticking a row
 * marks the event itself. The corrupted flag is turned into display text. All subscriptions sit in
 * one CompositeDisposable, which Dispose releases, either when called directly or from the
 * finalizer.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc;
using Prism.Mvvm;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Timers;
using System.Threading;
using Unity;
using Windows.UI;
using Windows.UI.Text;
using static Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.Define;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Operation
{
    class OperationExportPickerListItemViewModel : BindableBase, IDisposable
    {
        public IBwc Bwc;

        public IEvent Event;

        ISetting _setting;

        IBwcManager _bwcManager;

        IEventManager _eventManager;

        IViewService _viewService;

        AutoResetEvent _autoResetEvent = new AutoResetEvent(true); //not use

        CompositeDisposable _disposables = new CompositeDisposable();

        public ReactiveProperty<bool> Selected { get; }

        public ReactiveProperty<bool> SelectedEnable { get; }

        public ReactiveProperty<string> SerialNumber { get; }

        public ReactiveProperty<string> Name { get; }

        public ReactiveProperty<string> RecST { get; }

        public ReactiveProperty<string> Duration { get; }

        public ReactiveProperty<int> Segment { get; }

        public ReactiveProperty<string> Classify { get; }

        public ReactiveProperty<string> IsCorrupted { get; }

        public ReadOnlyReactiveProperty<FontWeight> IsBold { get; }

        public ReadOnlyReactiveProperty<string> Records { get; }

        ReadOnlyReactiveProperty<int> Events { get; }

        ReadOnlyReactiveProperty<int> CorruptedEvents { get; }

        IReadOnlyReactiveProperty<BwcStatusDetail> _statusDetail { get; }
        IReadOnlyReactiveProperty<BwcStatusError> _statusError { get; }

        ~OperationExportPickerListItemViewModel()
        {
            Dispose();
        }

        /// <summary>
        /// Selected is bound two-way with identity converters: setting Selected.Value writes
        /// ev.Selected, and a change raised by ev.Selected updates Selected. DistinctUntilChanged
        /// stops echoes between the two.
        /// </summary>
        public OperationExportPickerListItemViewModel(IEvent ev)
        {
            // Unity throws if any of these interfaces is not registered, so the container must be
            // set up before any row is built.
            _viewService = App.Container.Resolve<IViewService>();

            _bwcManager = App.Container.Resolve<IBwcManager>();

            _eventManager = App.Container.Resolve<IEventManager>();

            _setting = App.Container.Resolve<ISetting>();

            // Event must be set before the bindings below, since they read from it.
            Event = ev;

            // View

            Selected = ev
                .ToReactivePropertyAsSynchronized(
                    b => b.Selected,
                    (bool x) => x,
                    x => x,
                    ReactivePropertyMode.DistinctUntilChanged | ReactivePropertyMode.RaiseLatestValueOnSubscribe)
                .AddTo(_disposables);

            // ObserveProperty emits the current value at once and then again on each
            // PropertyChanged for that member. These bindings run one way only: writing
            // SerialNumber and the properties after it never changes the event.
            SerialNumber = Event
                .ObserveProperty(b => b.SerialNumber)
                .ToReactiveProperty()
                .AddTo(_disposables);

            Name = Event
                .ObserveProperty(b => b.Name)
                .ToReactiveProperty()
                .AddTo(_disposables);

            RecST = Event
                .ObserveProperty(b => b.RecST)
                .ToReactiveProperty()
                .AddTo(_disposables);

            Duration = Event
                .ObserveProperty(b => b.Duration)
                .ToReactiveProperty()
                .AddTo(_disposables);

            Segment = Event
                .ObserveProperty(b => b.Segment)
                .ToReactiveProperty()
                .AddTo(_disposables);

            Classify = Event
                .ObserveProperty(b => b.Classify)
                .ToReactiveProperty()
                .AddTo(_disposables);

            // Example: IsCorrupted true becomes "Y", false becomes "N".
            IsCorrupted = Event
                .ObserveProperty(b => b.IsCorrupted)
                .Select(b => b ? "Y" : "N")
                .ToReactiveProperty()
                .AddTo(_disposables);
        }

        public void Dispose()
        {
            // This removes the PropertyChanged handlers from the event, so later changes to the
            // event no longer reach this row.
            _disposables.Dispose();
            GC.SuppressFinalize(this);
        }
    }
}
