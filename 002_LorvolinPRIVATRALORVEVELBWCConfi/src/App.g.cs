// Stands in for the part of the UWP XAML compiler's output that makes App the app's XAML metadata
// provider (XamlTypeInfo.g.cs of the compiler); App.g.i.cs holds InitializeComponent. The entry point
// is Program.Main (the compiler's generated Main is turned off by DISABLE_XAML_GENERATED_MAIN).
#pragma warning disable 1591

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2
{
    partial class App : global::Windows.UI.Xaml.Markup.IXamlMetadataProvider
    {
        private global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.BWCConfigurationToolv2_XamlTypeInfo.XamlMetaDataProvider __appProvider;

        private global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.BWCConfigurationToolv2_XamlTypeInfo.XamlMetaDataProvider _AppProvider
        {
            get
            {
                if (__appProvider == null)
                {
                    __appProvider = new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.BWCConfigurationToolv2_XamlTypeInfo.XamlMetaDataProvider();
                }
                return __appProvider;
            }
        }

        /// <summary>
        /// GetXamlType(Type)
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 10.0.17.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Windows.UI.Xaml.Markup.IXamlType GetXamlType(global::System.Type type)
        {
            return _AppProvider.GetXamlType(type);
        }

        /// <summary>
        /// GetXamlType(String)
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 10.0.17.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Windows.UI.Xaml.Markup.IXamlType GetXamlType(string fullName)
        {
            return _AppProvider.GetXamlType(fullName);
        }

        /// <summary>
        /// GetXmlnsDefinitions()
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 10.0.17.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Windows.UI.Xaml.Markup.XmlnsDefinition[] GetXmlnsDefinitions()
        {
            return _AppProvider.GetXmlnsDefinitions();
        }
    }
}

#pragma warning restore 1591
