/*
 * Mirrors the camera manager's device list as item view models, keeps a tri-state "select all"
 * value in step with the per-item checkboxes, reorders the manager's list by a chosen column, and
 * rebuilds the event list to show only records from selected cameras. The constructor copies the
 * current devices, then subscribes to manager changes so later adds, removes and clears reach
 * BwcList, and each such change also refreshes the event list. Sorting never touches BwcList
 * directly: it rewrites the manager's list, and the subscription turns that rewrite into a rebuilt
 * BwcList. All subscriptions live in one CompositeDisposable that Dispose releases.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc;
using Prism.Commands;
using Prism.Mvvm;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Unity;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels {
    class MainBwcListViewModel : BindableBase, IDisposable {
        /// <summary>
        /// Holds every subscription made in the constructor, so disposing it stops this view model
        /// from following the manager and the item checkboxes.
        /// </summary>
        CompositeDisposable _disposables = new CompositeDisposable();
        /// <summary>
        /// Items are created only by the constructor and the change subscription, one per IBwc in
        /// the manager's list, so their order follows the manager's order.
        /// </summary>
        public ObservableCollection<MainBwcListItemViewModel> BwcList = new ObservableCollection<MainBwcListItemViewModel>();

        /// <summary>
        /// Sorting compares its tag argument with these values to choose the column; a tag matching
        /// none of them leaves the order unchanged.
        /// </summary>
        public ReactiveProperty<string> TagCheck { get; } = new ReactiveProperty<string>("Check");
        public ReactiveProperty<string> TagEdit { get; } = new ReactiveProperty<string>("Edit");
        public ReactiveProperty<string> TagStatus { get; } = new ReactiveProperty<string>("Status");
        public ReactiveProperty<string> TagSerial { get; } = new ReactiveProperty<string>("Serial");
        public ReactiveProperty<string> TagVersion { get; } = new ReactiveProperty<string>("Version");
        public ReactiveProperty<string> TagIp { get; } = new ReactiveProperty<string>("Ip");
        public ReactiveProperty<string> TagCamera { get; } = new ReactiveProperty<string>("Camera");
        public ReactiveProperty<string> TagOfficer { get; } = new ReactiveProperty<string>("Officer");
        public ReactiveProperty<string> TagVehicle { get; } = new ReactiveProperty<string>("Vehicle");
        public ReactiveProperty<string> TagRecord { get; } = new ReactiveProperty<string>("Record");
        public ReactiveProperty<string> TagConnect { get; } = new ReactiveProperty<string>("Connect");
        public ReactiveProperty<string> TagConfigVersion { get; } = new ReactiveProperty<string>("ConfigVersion");
        public ReactiveProperty<string> TagConfig { get; } = new ReactiveProperty<string>("Config");
        public ReactiveProperty<string> TagMode { get; } = new ReactiveProperty<string>("Mode");

        /// <summary>
        /// Tri-state header value: true, false, or null when the eligible items are partly
        /// selected.
        /// </summary>
        public ReactiveProperty<bool?> Selected { get; private set; }

        private bool _isDisposed;
        private IBwcManager _bwcManager;
        private IEventManager _eventManager;

        public MainBwcListViewModel() {
            _bwcManager = App.Container.Resolve<IBwcManager>();
            _eventManager = App.Container.Resolve<IEventManager>();

            // Seeds the items before subscribing, because the subscription only reports later
            // changes.
            foreach (var bwc in _bwcManager.BwcList) {
                BwcList.Add(new MainBwcListItemViewModel(bwc));
            }

            _bwcManager.BwcList.CollectionChangedAsObservable().Subscribe(
                x => {
                    // A Reset only empties the items and returns early, so the event list is not
                    // refreshed on this path.
                    if (x.Action == NotifyCollectionChangedAction.Reset) {
                        BwcList.Clear();
                        return;
                    }
                    // New items are always appended, so a replaced device ends up at the end of
                    // the list instead of in its old position.
                    if (x.NewItems != null) {
                        foreach (var bwc in x.NewItems) {
                            BwcList.Add(new MainBwcListItemViewModel((IBwc)bwc));
                        }
                    }
                    if (x.OldItems != null) {
                        foreach (var bwc in x.OldItems) {
                            // Finds the item by reference to its IBwc; if none matches,
                            // FirstOrDefault yields null and nothing is removed.
                            BwcList.Remove(BwcList.Where(y => y.Bwc == (IBwc)bwc).FirstOrDefault());
                        }
                    }
                    // Runs after every non-Reset change so the filtered events follow the current
                    // set of devices.
                    RefleshEventList();
                }
            ).AddTo(_disposables);

            // Recomputes whenever any item's Selected changes, including items added later, since
            // the observation follows the collection.
            Selected = BwcList
                .ObserveElementObservableProperty(bwc => bwc.Selected)
                .Select(_ => {
                        // Only authenticated cameras whose configuration has been read take part;
                        // the others never affect the header state.
                        var list = BwcList.Where(bwc => bwc.IsAuthenticated.Value && bwc.IsReadConfig.Value);

                        // Example: three eligible cameras with all three selected gives true; with
                        // two of three selected, neither this check nor the next one holds, so the
                        // result is null.
                        if(list.All(bwc => bwc.Selected.Value) && list.Count() > 0) {
                            return true;
                        }
                        // With no eligible cameras the result is false, which keeps an empty list
                        // from showing a checked header.
                        if(list.All(bwc => !bwc.Selected.Value) || list.Count() == 0) {
                            return false;
                        }
                        return (bool?)null;
                    }
                ).ToReactiveProperty(
                    mode: ReactivePropertyMode.DistinctUntilChanged | ReactivePropertyMode.RaiseLatestValueOnSubscribe, 
                    initialValue: false)
                .AddTo(_disposables);

            // Pushes header changes down to items. Null does nothing, so after a user unchecks one
            // camera under a checked header, the value becomes null and the other cameras keep
            // their checks.
            Selected.Subscribe((bool? x) => {
                if (x == true) {
                    BwcList.ToList().ForEach(bwc => {
                        // Checking the header selects only eligible cameras; ineligible ones keep
                        // whatever state they had.
                        if (bwc.IsAuthenticated.Value && bwc.IsReadConfig.Value) {
                            bwc.Selected.Value = true;
                        }
                    });
                }
                else if (x == false) {
                    // Unchecking the header clears every item, including ineligible ones.
                    BwcList.ToList().ForEach(bwc => {
                        bwc.Selected.Value = false;
                    });
                }
            }).AddTo(_disposables);
        }

        ~MainBwcListViewModel() {
            Dispose();
        }

        public void Dispose() {
            // Ends both subscriptions; items already in BwcList stay in place.
            _disposables.Dispose();
            GC.SuppressFinalize(this);
        }

        public void Sorting(string tag, bool isAscending) {
            if (_isDisposed) {
                throw new ObjectDisposedException(this.ToString());
            }

            // Stays null when the tag matches no handled column, and then the final block leaves
            // the manager's list untouched.
            ObservableCollection<MainBwcListItemViewModel> clone = null;

            if (tag == TagCheck.Value) {
                if (isAscending) {
                    // OrderBy is stable, so items with equal keys keep their current relative
                    // order; for a bool key ascending, unselected cameras come first.
                    clone = new ObservableCollection<MainBwcListItemViewModel>(BwcList.OrderBy(bwc => bwc.Selected.Value));
                }
                else {
                    clone = new ObservableCollection<MainBwcListItemViewModel>(BwcList.OrderByDescending(bwc => bwc.Selected.Value));
                }
            }
            if (tag == TagEdit.Value) {
            }
            if (tag == TagStatus.Value) {
                if (isAscending) {
                    clone = new ObservableCollection<MainBwcListItemViewModel>(BwcList.OrderBy(bwc => bwc.Status.Value));
                }
                else {
                    clone = new ObservableCollection<MainBwcListItemViewModel>(BwcList.OrderByDescending(bwc => bwc.Status.Value));
                }
            }
            if (tag == TagSerial.Value) {
                if (isAscending) {
                    clone = new ObservableCollection<MainBwcListItemViewModel>(BwcList.OrderBy(bwc => bwc.SerialNumber.Value));
                }
                else {
                    clone = new ObservableCollection<MainBwcListItemViewModel>(BwcList.OrderByDescending(bwc => bwc.SerialNumber.Value));
                }
            }
            if (tag == TagVersion.Value) {
                if (isAscending) {
                    clone = new ObservableCollection<MainBwcListItemViewModel>(BwcList.OrderBy(bwc => bwc.Version.Value));
                }
                else {
                    clone = new ObservableCollection<MainBwcListItemViewModel>(BwcList.OrderByDescending(bwc => bwc.Version.Value));
                }
            }
            if (tag == TagIp.Value) {
                if (isAscending) {
                    clone = new ObservableCollection<MainBwcListItemViewModel>(BwcList.OrderBy(bwc => bwc.IpAddress.Value));
                }
                else {
                    clone = new ObservableCollection<MainBwcListItemViewModel>(BwcList.OrderByDescending(bwc => bwc.IpAddress.Value));
                }
            }
            if (tag == TagCamera.Value) {
                if (isAscending) {
                    clone = new ObservableCollection<MainBwcListItemViewModel>(BwcList.OrderBy(bwc => bwc.CameraId.Value));
                }
                else {
                    clone = new ObservableCollection<MainBwcListItemViewModel>(BwcList.OrderByDescending(bwc => bwc.CameraId.Value));
                }
            }
            if (tag == TagOfficer.Value) {
                if (isAscending) {
                    clone = new ObservableCollection<MainBwcListItemViewModel>(BwcList.OrderBy(bwc => bwc.OfficerId.Value));
                }
                else {
                    clone = new ObservableCollection<MainBwcListItemViewModel>(BwcList.OrderByDescending(bwc => bwc.OfficerId.Value));
                }
            }
            if (tag == TagVehicle.Value) {
                if (isAscending) {
                    clone = new ObservableCollection<MainBwcListItemViewModel>(BwcList.OrderBy(bwc => bwc.VehicleId.Value));
                }
                else {
                    clone = new ObservableCollection<MainBwcListItemViewModel>(BwcList.OrderByDescending(bwc => bwc.VehicleId.Value));
                }
            }
            if (tag == TagRecord.Value) {
                if (isAscending) {
                    clone = new ObservableCollection<MainBwcListItemViewModel>(BwcList.OrderBy(bwc => bwc.Records.Value));
                }
                else {
                    clone = new ObservableCollection<MainBwcListItemViewModel>(BwcList.OrderByDescending(bwc => bwc.Records.Value));
                }
            }
            if (tag == TagConnect.Value) {
                if (isAscending) {
                    clone = new ObservableCollection<MainBwcListItemViewModel>(BwcList.OrderBy(bwc => bwc.Connected.Value));
                }
                else {
                    clone = new ObservableCollection<MainBwcListItemViewModel>(BwcList.OrderByDescending(bwc => bwc.Connected.Value));
                }
            }
            if (tag == TagConfigVersion.Value) {
                if (isAscending) {
                    clone = new ObservableCollection<MainBwcListItemViewModel>(BwcList.OrderBy(bwc => bwc.ConfigVersion.Value));
                }
                else {
                    clone = new ObservableCollection<MainBwcListItemViewModel>(BwcList.OrderByDescending(bwc => bwc.ConfigVersion.Value));
                }
            }
            if (tag == TagConfig.Value) {
                if (isAscending) {
                    clone = new ObservableCollection<MainBwcListItemViewModel>(BwcList.OrderBy(bwc => bwc.ConfigApplied.Value));
                }
                else {
                    clone = new ObservableCollection<MainBwcListItemViewModel>(BwcList.OrderByDescending(bwc => bwc.ConfigApplied.Value));
                }
            }
            if (tag == TagMode.Value) {
                if (isAscending) {
                    clone = new ObservableCollection<MainBwcListItemViewModel>(BwcList.OrderBy(bwc => bwc.Mode.Value));
                }
                else {
                    clone = new ObservableCollection<MainBwcListItemViewModel>(BwcList.OrderByDescending(bwc => bwc.Mode.Value));
                }
            }

            if (clone != null) {
                // Clearing and then re-adding the manager's devices in sorted order makes the
                // subscription empty BwcList and append a new item for each device, so BwcList
                // ends up in the sorted order.
                _bwcManager.BwcList.Clear();
                // The sorted copy is taken before the clear because the clear also empties BwcList
                // through the subscription, and ordering it lazily afterwards would yield nothing.
                foreach (var bwc in clone.Select(x => x.Bwc)) {
                    _bwcManager.BwcList.Add(bwc);
                }
            }
        }

        /// <summary>
        /// Rebuilds EventList from EventListMaster, keeping master order and the events whose
        /// serial number matches a selected camera in the manager's list.
        /// </summary>
        public void RefleshEventList() {
            _eventManager.EventList.Clear();
            foreach (var ev in _eventManager.EventListMaster) {
                // An event is added once for each selected camera with its serial number, so two
                // selected cameras with the same serial give that event twice; no matching camera
                // means it is skipped.
                foreach (var bwc in _bwcManager.BwcList.Where(y => y.SerialNumber == ev.SerialNumber)) {
                    if (bwc.Selected) {
                        _eventManager.EventList.Add(ev);
                    }
                }
            }
        }
    }
}
