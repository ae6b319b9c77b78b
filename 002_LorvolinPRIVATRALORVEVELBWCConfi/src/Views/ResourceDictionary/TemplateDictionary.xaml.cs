/*
 * Code-behind for a UWP resource dictionary whose resources are declared in its paired XAML.
 */
using Windows.UI.Xaml;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.ResourceDictionary
{
    /// <summary>
    /// TemplateDictionary
    /// </summary>
    public sealed partial class TemplateDictionary : Windows.UI.Xaml.ResourceDictionary
    {
        /// <summary>
        /// TemplateDictionary
        /// </summary>
        public TemplateDictionary()
        {
            // Loads the resources declared in the paired XAML; without this call the dictionary
            // stays empty.
            this.InitializeComponent();
        }
    }
}
