// Stands in for the UWP XAML compiler's output for Views/ResourceDictionary/TemplateDictionary.xaml (InitializeComponent, named
// elements, Connect), which that compiler writes on Windows only. The XAML stays the source.
#pragma warning disable 1591

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.ResourceDictionary
{
    partial class TemplateDictionary : global::Windows.UI.Xaml.ResourceDictionary
    {
        private bool _contentLoaded;

        /// <summary>
        /// InitializeComponent()
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 10.0.17.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent()
        {
            if (_contentLoaded)
                return;

            _contentLoaded = true;

            global::System.Uri resourceLocator = new global::System.Uri("ms-appx:///Views/ResourceDictionary/TemplateDictionary.xaml");
            global::Windows.UI.Xaml.Application.LoadComponent(this, resourceLocator, global::Windows.UI.Xaml.Controls.Primitives.ComponentResourceLocation.Application);
        }
    }
}

#pragma warning restore 1591
