using Windows.UI.Xaml;
using Windows.UI.Xaml.Media;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers
{
    /// <summary>
    /// ビジュアルツリーの検索（画面側で使用）
    /// </summary>
    internal static class VisualTreeExtensions
    {
        /// <summary>
        /// 親をたどり、最初に見つかった T 型の要素を返す（無ければ null）
        /// </summary>
        public static T FindAncestorType<T>(this DependencyObject obj) where T : DependencyObject
        {
            var parent = obj == null ? null : VisualTreeHelper.GetParent(obj);
            while (parent != null)
            {
                if (parent is T found)
                {
                    return found;
                }
                parent = VisualTreeHelper.GetParent(parent);
            }
            return null;
        }

        /// <summary>
        /// 子孫を幅優先でたどり、最初に見つかった T 型の要素を返す（無ければ null）
        /// </summary>
        public static T FindChildType<T>(this DependencyObject obj) where T : DependencyObject
        {
            if (obj == null)
            {
                return null;
            }
            var queue = new System.Collections.Generic.Queue<DependencyObject>();
            queue.Enqueue(obj);
            while (queue.Count > 0)
            {
                var current = queue.Dequeue();
                int count = VisualTreeHelper.GetChildrenCount(current);
                for (int i = 0; i < count; i++)
                {
                    var child = VisualTreeHelper.GetChild(current, i);
                    if (child is T found)
                    {
                        return found;
                    }
                    queue.Enqueue(child);
                }
            }
            return null;
        }
    }
}
