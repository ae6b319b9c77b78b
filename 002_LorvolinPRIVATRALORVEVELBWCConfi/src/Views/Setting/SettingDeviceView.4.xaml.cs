/*
 * Helpers for the device settings page's code-behind: one exposes the page's DataContext as its
 * typed view model, one has a key/text list source fill itself, and one attaches a handler to a
 * source's BindedEvent so that repeated calls do not stack duplicate subscriptions.
 */
using System;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;
using log4net;
using Lorvolin.PRIVATRA.LORVEVEL.BWCCommunicationLibrary.Data.Command;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationTool.CsvOut;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationTool.DataObject;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Common;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.DataObject;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Setting;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Status;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Status;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Validation;
using Reactive.Bindings;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Setting
{
    /// <summary>
    ///  前面 / 内部操作画面のページのコードビハインド。
    /// </summary>
    public sealed partial class SettingDeviceView : Page
    {

        /// <summary>
        ///  生成された ViewModel を取得します。
        /// </summary>
        /// <returns>ViewModel。</returns>
        public ViewModels.Setting.SettingDeviceViewModel GetDataContext()
        {
            // The direct cast throws InvalidCastException if DataContext holds an object of
            // another type, so callers rely on the page's DataContext being set to this view
            // model.
            return (ViewModels.Setting.SettingDeviceViewModel)(this.DataContext);
        }

        /// <summary>
        ///  定数群のインスタンスを作る
        /// </summary>
        /// <param name="targetList"></param>
        private void InitializeListSource(ListSourceBase<int, string> targetList)
        {

            // All the work is done by the list's own SourceInit; this helper adds no checks of its
            // own.
            targetList.SourceInit();

        }

        /// <summary>
        /// 定数群バインド時の実行メソッド
        /// </summary>
        /// <param name="source"></param>
        /// <param name="bindingEvent"></param>
        private void BindingConstSource(OutOfTableChangeable source, EventHandler<object> bindingEvent)
        {
            // Removing first means that calling this again with the same handler still leaves
            // exactly one subscription. For example, two calls give one subscription rather than
            // two, so the handler runs once per event.
            source.BindedEvent -= bindingEvent;
            // The handler is re-added after the removal, so it is subscribed even if it was not
            // attached before.
            source.BindedEvent += bindingEvent;
        }
    }
}
