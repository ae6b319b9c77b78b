/*
 * Binds each generated item container's enabled state and visibility to the item's own Enabled and
 * Visibility properties, so single entries can be greyed out or hidden.
 */
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent
{
    class EnabledItemComboBox : ComboBox
    {
        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            if (element is ComboBoxItem container)
            {
                // These bindings name no Source, so they resolve against the container's data
                // context at run time.
                var enableBinding = new Binding() { Path = new PropertyPath("Enabled") };
                var visibilityBinding = new Binding() { Path = new PropertyPath("Visibility") };
                container.SetBinding(ComboBoxItem.IsEnabledProperty, enableBinding);
                container.SetBinding(ComboBoxItem.VisibilityProperty, visibilityBinding);
            }
            base.PrepareContainerForItemOverride(element, item);
        }
    }
}
