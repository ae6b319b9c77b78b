/*
 * Holds one selectable ComboBox entry for recording conditions: display text as a
 * ReactiveProperty, an int value set at construction, and Enabled and Visibility flags that notify
 * bound controls through Prism's BindableBase.
 */
using Prism.Mvvm;
using Reactive.Bindings;
using Windows.UI.Xaml;
namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting
{
    /// <summary>
    /// [Class] 撮影条件選択用ComboBox
    /// </summary>
    class SettingCameraComboBoxViewModel : BindableBase
    {

        /// <summary>
        /// コンボボックス表示文字列
        /// </summary>
        public ReactiveProperty<string> Text { get; } = new ReactiveProperty<string>();

        /// <summary>
        /// コンボボックス内部値
        /// </summary>
        public int Value;

        /// <summary>
        /// 有効フラグ
        /// </summary>
        private bool _enabled = true;

        /// <summary>
        /// 有効フラグ
        /// </summary>
        public bool Enabled
        {
            get { return _enabled; }

            // SetProperty raises PropertyChanged only when the value actually changes, so
            // re-setting the same flag refreshes nothing; entries start enabled.
            set { this.SetProperty(ref this._enabled, value); }
        }

        /// <summary>
        /// 可視フラグ
        /// </summary>
        private Visibility _visibility;

        /// <summary>
        /// 可視フラグ
        /// </summary>
        public Visibility Visibility
        {
            get { return _visibility; }

            // Left unset, the field holds Visibility.Visible, the enum's zero value.
            set { this.SetProperty(ref this._visibility, value); }
        }

        /// <summary>
        /// [Constructor] 撮影条件選択用ComboBox
        /// </summary>
        /// <param name="text"></param>
        /// <param name="value"></param>
        public SettingCameraComboBoxViewModel(string text, int value)
        {
            // Text notifies through its own ReactiveProperty, not BindableBase.
            Text.Value = text;
            // Value is a plain field, so later writes notify no bound control.
            Value = value;
        }

        /// <summary>
        /// 解像度文字列を解像度リストのインデックスに変換する
        /// </summary>
        public static int ResolutionIntValue(string resolution, string[] resolutionList)
        {
            return System.Array.IndexOf(resolutionList, resolution);
        }

        /// <summary>
        /// 解像度リストのインデックスを解像度文字列に変換する
        /// </summary>
        public static string ResolutionValue(int index, string[] resolutionList)
        {
            return index >= 0 && index < resolutionList.Length ? resolutionList[index] : null;
        }

        /// <summary>
        /// [Destructor] 撮影条件選択用ComboBox
        /// </summary>
        ~SettingCameraComboBoxViewModel()
        {
        }
    }
}
