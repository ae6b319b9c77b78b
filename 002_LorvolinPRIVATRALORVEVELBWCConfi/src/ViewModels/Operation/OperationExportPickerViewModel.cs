/*
 * Mirrors the event manager's shared event list as a list of row view models for the export
 * picker. It also derives a three-state tick-all value from the rows' own ticks, and lets a column
 * sort rewrite the shared list. The constructor first copies the current events and then follows
 * add, remove and reset notifications, so the rows track the shared list. Sorting never reorders
 * the rows directly: it clears and refills the shared list, and the rows are rebuilt through that
 * same notification path. All subscriptions are held in one disposable group that Dispose
 * releases.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc;

using Prism.Commands;
using Prism.Mvvm;

using Reactive.Bindings;
using Reactive.Bindings.Extensions;

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;

using Unity;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Operation
{
    /// <summary>
    /// Viewmodel for ExportPicker dialog.
    /// </summary>
    internal class OperationExportPickerViewModel: BindableBase, IDisposable
    {
        #region Constructor/Destructor
        /// <summary>
        /// Constructor.
        /// </summary>
        public OperationExportPickerViewModel()
        {
            _bwcManager = App.Container.Resolve<IBwcManager>();
            _eventManager = App.Container.Resolve<IEventManager>();

            // Events already in the shared list are copied first, because the subscription below
            // reports only later changes.
            foreach (var ev in this._eventManager.EventList)
            {
                this.EventList.Add(new OperationExportPickerListItemViewModel(ev));
            }

            // New rows are always appended at the end, ignoring the notification's index. Sorting
            // depends on this, since it clears the shared list and re-adds events one by one in
            // sorted order.
            this._eventManager.EventList.CollectionChangedAsObservable().Subscribe(x =>
            {
                // A reset notification carries no item lists, so the rows are cleared outright.
                // Sorting's Clear on the shared list arrives here.
                if (x.Action == NotifyCollectionChangedAction.Reset)
                {
                    var rows = this.EventList.ToList();
                    this.EventList.Clear();
                    rows.ForEach(row => row.Dispose());
                    return;
                }
                if (x.NewItems is not null)
                {
                    foreach (IEvent ev in x.NewItems)
                    {
                        this.EventList.Add(new OperationExportPickerListItemViewModel(ev));
                    }
                }
                if (x.OldItems is not null)
                {
                    foreach (IEvent ev in x.OldItems)
                    {
                        // Rows are matched to removed events by the wrapped event reference. If no
                        // row matches, FirstOrDefault gives null and Remove removes nothing.
                        this.EventList.Remove(this.EventList.Where(y => y.Event == ev).FirstOrDefault());
                    }
                }
            }).AddTo(this._disposables);

            // Recomputed whenever any row's Selected changes. It is true when every row is ticked
            // and there is at least one row, false when none are ticked or the list is empty, and
            // null for a mix. Example: ticks of true, false, true give null. The value starts as
            // false until the first change arrives.
            this.Selected = this.EventList.ObserveElementObservableProperty(ev => ev.Selected).Select(_ =>
            {
                if (this.EventList.All(ev => ev.Selected.Value) && this.EventList.Count() > 0)
                {
                    return true;
                }
                else if (this.EventList.All(ev => !ev.Selected.Value) || this.EventList.Count() == 0)
                {
                    return false;
                }
                else
                {
                    return (bool?)null;
                }
            }).ToReactiveProperty(false).AddTo(this._disposables);

            // Only true or false is pushed down to the rows; null, the mixed state, leaves them
            // alone. Rows are ticked one at a time, so the derived value passes through null and
            // settles back on the pushed value, which changes nothing further.
            this.Selected.Subscribe(x =>
            {
                if (x == true)
                {
                    // ToList takes a snapshot of the rows and supplies List.ForEach.
                    this.EventList.ToList().ForEach(bwc => bwc.Selected.Value = true);
                }
                else if(x == false)
                { 
                    this.EventList.ToList().ForEach(ev => ev.Selected.Value = false); 
                }
            }).AddTo(this._disposables);
        }

        /// <summary>
        /// Destructor.
        /// </summary>
        ~OperationExportPickerViewModel()
        {
            // Releases the same subscriptions as Dispose when the object is finalized without
            // Dispose having run.
            this.Dispose();
        }
        #endregion

        #region Public Property
        public ReactiveProperty<bool?> Selected { get; private set; }
        private readonly CompositeDisposable _disposables = new();
        public ObservableCollection<OperationExportPickerListItemViewModel> EventList = new();
        /// <summary>
        /// These tag values are the column keys that Sorting compares its tag argument against.
        /// </summary>
        public ReactiveProperty<string> TagCheck { get; } = new("Check");
        public ReactiveProperty<string> TagSerial { get; } = new("Serial");
        public ReactiveProperty<string> TagName { get; } = new("EventName");
        public ReactiveProperty<string> TagRecST { get; } = new("RecST");
        public ReactiveProperty<string> TagDuration { get; } = new("Duration");
        public ReactiveProperty<string> TagSegment { get; } = new("Segments");
        public ReactiveProperty<string> TagClassify { get; } = new("Classify");
        public ReactiveProperty<string> TagIsCorrupted { get; } = new("IsCorrupted");
        #endregion

        /// <summary>
        /// Dispose object.
        /// </summary>
        public void Dispose()
        {
            this._disposables.Dispose();
            foreach (var row in this.EventList)
            {
                row.Dispose();
            }
            // Suppressing finalization stops the finalizer from disposing the group a second time.
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Sorting
        /// </summary>
        /// <param name="tag"></param>
        /// <param name="isAscending"></param>
        public void Sorting(string tag, bool isAscending)
        {
            if (_isDisposed)
            {
                throw new ObjectDisposedException(this.ToString());
            }
            // Stays null when the tag matches no column, and in that case the shared list is left
            // untouched.
            ObservableCollection<OperationExportPickerListItemViewModel>? items = null;
            // An ascending sort by tick puts unticked rows first, since false orders before true.
            // OrderBy is stable, so rows with equal keys keep their current order. Example: ticks
            // A true, B false, C true give B, A, C.
            if (tag == this.TagCheck.Value)
            {
                if (isAscending)
                {
                    items = new(this.EventList.OrderBy(ev => ev.Selected.Value));
                }
                else
                {
                    items = new(this.EventList.OrderByDescending(ev => ev.Selected.Value));
                }
            }
            if (tag == this.TagSerial.Value)
            {
                if (isAscending)
                {
                    items = new(this.EventList.OrderBy(ev => ev.SerialNumber.Value));
                }
                else
                {
                    items = new(this.EventList.OrderByDescending(ev => ev.SerialNumber.Value));
                }
            }
            if (tag == this.TagName.Value)
            {
                if (isAscending)
                {
                    items = new(this.EventList.OrderBy(ev => ev.Name.Value));
                }
                else
                {
                    items = new(this.EventList.OrderByDescending(ev => ev.Name.Value));
                }
            }
            if (tag == this.TagRecST.Value)
            {
                if (isAscending)
                {
                    items = new(this.EventList.OrderBy(ev => ev.RecST.Value));
                }
                else
                {
                    items = new(this.EventList.OrderByDescending(ev => ev.RecST.Value));
                }
            }
            if (tag == this.TagDuration.Value)
            {
                if (isAscending)
                {
                    items = new(this.EventList.OrderBy(ev => ev.Duration.Value));
                }
                else
                {
                    items = new(this.EventList.OrderByDescending(ev => ev.Duration.Value));
                }
            }
            if (tag == this.TagSegment.Value)
            {
                if (isAscending)
                {
                    items = new(this.EventList.OrderBy(ev => ev.Segment.Value));
                }
                else
                {
                    items = new(this.EventList.OrderByDescending(ev => ev.Segment.Value));
                }
            }
            if (tag == this.TagClassify.Value)
            {
                if (isAscending)
                {
                    items = new(this.EventList.OrderBy(ev => ev.Classify.Value));
                }
                else
                {
                    items = new(this.EventList.OrderByDescending(ev => ev.Classify.Value));
                }
            }
            if (tag == this.TagIsCorrupted.Value)
            {
                if (isAscending)
                {
                    items = new(this.EventList.OrderBy(ev => ev.IsCorrupted.Value));
                }
                else
                {
                    items = new(this.EventList.OrderByDescending(ev => ev.IsCorrupted.Value));
                }
            }
            // The sorted order is captured in items before the shared list is cleared, because
            // clearing also empties the rows through the reset handling. Each Add then flows back
            // through the constructor's subscription and appends a fresh row view model, so the
            // rows end up in sorted order.
            if (items is not null)
            {
                this._eventManager.EventList.Clear();
                foreach (IEvent ev in items.Select(x => x.Event))
                {
                    this._eventManager.EventList.Add(ev);
                }
            }
        }
        
        #region Private Property
        private bool _isDisposed;
        private IBwcManager _bwcManager;
        /// <summary>
        /// The event manager owns the shared list that feeds the rows and receives the sorted
        /// order.
        /// </summary>
        private IEventManager _eventManager;
        #endregion
    }
}
