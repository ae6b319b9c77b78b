using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers
{
    /// <summary>
    /// 共通拡張メソッド (camera list)
    /// </summary>
    internal static partial class CommonExtensions
    {
        /// <summary>true while any camera in the list is selected; follows selection and list changes.</summary>
        public static ReadOnlyReactiveProperty<bool> ToSelectedReadOnlyReactiveProperty(this ObservableCollection<IBwc> bwcList)
            => bwcList.ObserveElementPropertyChanged().Select(_ => Unit.Default)
                .Merge(bwcList.CollectionChangedAsObservable().Select(_ => Unit.Default))
                .Select(_ => bwcList.Any(x => x.Selected))
                .ToReadOnlyReactiveProperty(bwcList.Any(x => x.Selected));
    }
}
