/*
 * Builds one label view model per entry in the device's classification list and keeps the
 * configuration in step with them. A label's position in the collection decides which
 * configuration entry it is bound to and what number it shows, so any change to the collection
 * copies the labels back in their new order and rebinds them. The manager's error flag follows
 * whether any label has a validation error, and each label's value and number feed the manager's
 * change log.
 */
using System;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc;
using Prism.Mvvm;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Unity;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting
{
    class SettingGeneralViewModel : BindableBase, IDisposable
    {
        #region Property

        CompositeDisposable _disposables = new CompositeDisposable();

        IConfigManager _config;

        public ReactiveProperty<bool> ClassifyEnable { get; } = new ReactiveProperty<bool>(true, ReactivePropertyMode.RaiseLatestValueOnSubscribe);

        public ReactiveCollection<SettingGeneralClassifyViewModel> ClassifyList { get; } = new ReactiveCollection<SettingGeneralClassifyViewModel>();

        public ReadOnlyReactiveProperty<bool> HasError { get; }
        #endregion
        #region Constractor

        public SettingGeneralViewModel()
        {
            _config = App.Container.Resolve<IBwc>("setting").Config;

            // 分類設定
            for (int i = 0; i < _config.Config2.RecordingSettings.Classify.ClassifySwitch.Count; i++)
            {
                // Numbers start at 1, so entry 0 is shown as label 1.
                this.ClassifyList.Add(new SettingGeneralClassifyViewModel(i + 1, _config.Config2.RecordingSettings.Classify.ClassifySwitch[i]));
            }
            this.ClassifyList.CollectionChangedAsObservable().Subscribe(_ =>
            {
                // Counts match after a move or replace; when they differ, as after an add or
                // remove, nothing is written back.
                if (_config.Config2.RecordingSettings.Classify.ClassifySwitch.Count == ClassifyList.Count)
                {
                    for (int i = 0; i < ClassifyList.Count; i++)
                    {
                        _config.Config2.RecordingSettings.Classify.ClassifySwitch[i].value = ClassifyList[i].Classify.Value;
                    }
                    // All values are copied first, then each child is rebound; e.g. moving the
                    // third label to the front writes its text into entry 0 and gives it Index 1,
                    // which also makes RegisterChangedValue record it under number 1.
                    for (int i = 0; i < ClassifyList.Count; i++)
                    {
                        ClassifyList[i].Update(i + 1, _config.Config2.RecordingSettings.Classify.ClassifySwitch[i]);
                    }
                }
            }).AddTo(this._disposables);

            this.ClassifyList.ObserveElementObservableProperty(x => x.ClassifyError).Subscribe(_ => 
            {
                // Recomputed over the whole list whenever any child's error changes, so one
                // remaining error keeps the flag set.
                _config.HasError = this.ClassifyList.Any(x => x.ClassifyError.Value.IsNullOrEmpty() == false);
            }).AddTo(_disposables);

            RegisterChangedValue();

        }
        #endregion
        #region Change Value

        void RegisterChangedValue()
        {
            foreach (var item in this.ClassifyList)
            {
                // Subscriptions are made only for children present at this point. CombineLatest
                // fires once both streams have a value, then again on either an edited value or a
                // new number.
                item.Classify.CombineLatest(item.Index , ( value , index ) => new Tuple<string, int>(value, index)).
                    Subscribe(x => _config.AddChangedValue(x.Item1, "SETTING_GENERAL_TITLE/Text", "SETTING_GENERAL_CLASSIFY/Text", string.Format("SETTING_GENERAL_CLASSIFY_{0}/Text", x.Item2))).AddTo(this._disposables);
            }
        }
        #endregion
        #region IDisposable

        ~SettingGeneralViewModel()
        {
            this.Dispose();
        }
        public void Dispose()
        {
            // Clear still reaches the collection handler, which is subscribed until the line after
            // it; with the list now empty, the count check stops any write-back unless the
            // configuration list is empty too.
            foreach ( var item in this.ClassifyList)
            {
                item.Dispose();
            }
            this.ClassifyList.Clear();

            this._disposables.Dispose();

            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
