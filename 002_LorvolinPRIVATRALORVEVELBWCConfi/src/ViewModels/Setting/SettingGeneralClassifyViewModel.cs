/*
 * Holds one numbered classification label for editing: the text is checked against a length and
 * character rule, every change is pushed into the bound ClassifyValueElement, and a localized
 * caption and the first validation error are exposed for the view. The constructor binds through
 * Update, and the parent calls Update again later to rebind the same instance to another element
 * and number.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using static Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc.Config2.RecordingSettingsElement.ClassifyElement;
using Prism.Mvvm;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting
{
    class SettingGeneralClassifyViewModel : BindableBase, IDisposable
    {
        #region Property

        bool _isDisposed = false;

        CompositeDisposable _disposables = new CompositeDisposable();

        ClassifyValueElement _classify;

        public ReactiveProperty<int> Index { get; } = new ReactiveProperty<int>();

        /// <summary>
        /// Allowed characters are space through tilde; the limit of 99 characters is checked
        /// separately by StringLength.
        /// </summary>
        [StringLength(99, ErrorMessage = "SETTING_ERROR_LENGTH")]
        [RegularExpression(@"^[ -~]+$", ErrorMessage = "SETTING_ERROR_CHAR")]
        public ReactiveProperty<string> Classify { get; } = new ReactiveProperty<string>();

        public ReadOnlyReactiveProperty<string> Text { get; }

        public ReadOnlyReactiveProperty<string> ClassifyError { get; }

        #endregion
        #region Constractor

        ~SettingGeneralClassifyViewModel()
        {
            this.Dispose();
        }
        public SettingGeneralClassifyViewModel(int index, ClassifyValueElement classify)
        {
            Update(index, classify);

            // Index is already set by Update, so Text starts with the caption for this number,
            // e.g. index 2 looks up SETTING_GENERAL_CLASSIFY_2/Text, and follows any later
            // renumbering.
            this.Text = Index.Select(x => string.Format("SETTING_GENERAL_CLASSIFY_{0}/Text", x).ToLocalized()).ToReadOnlyReactiveProperty().AddTo(this._disposables);

            Classify.SetValidateAttribute(() => Classify);
            this.Classify.Subscribe(x =>
            {
                if (_classify != null)
                {
                    _classify.value = x;
                }
            }).AddTo(_disposables);
            // A null error set, meaning the value passed validation, becomes null here; otherwise
            // only the first message key is localized.
            this.ClassifyError = Classify.ObserveErrorChanged.Select(x => x?.Cast<string>()?.FirstOrDefault().ToLocalized()).ToReadOnlyReactiveProperty().AddTo(this._disposables);
        }

        public void Update(int index, ClassifyValueElement classify)
        {
            if (_isDisposed == true)
            {
                throw new ObjectDisposedException(this.ToString());
            }

            Index.Value = index;

            // _classify must be replaced before Classify.Value is set, because the Classify
            // subscriber writes the value into whatever element _classify holds at that moment.
            _classify = classify;
            Classify.Value = classify.value;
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
