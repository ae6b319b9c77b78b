// Stands in for the UWP XAML compiler's output for Views/Operation/OperationView.xaml (InitializeComponent, named
// elements, Connect), which that compiler writes on Windows only. The XAML stays the source.
#pragma warning disable 1591

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Operation
{
    partial class OperationView : global::Windows.UI.Xaml.Controls.UserControl,
        global::Windows.UI.Xaml.Markup.IComponentConnector,
        global::Windows.UI.Xaml.Markup.IComponentConnector2
    {
        private global::Microsoft.Toolkit.Uwp.UI.Controls.TabView OperationTabView;
        private global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Operation.OperationUpdateView UpdateView;
        private global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Operation.OperationExportView ExportView;
        private global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Operation.OperationRegisterView RegisterView;
        private global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Operation.OperationOperationView OperationOperationView;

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

            global::System.Uri resourceLocator = new global::System.Uri("ms-appx:///Views/Operation/OperationView.xaml");
            global::Windows.UI.Xaml.Application.LoadComponent(this, resourceLocator, global::Windows.UI.Xaml.Controls.Primitives.ComponentResourceLocation.Application);
        }

        /// <summary>
        /// Connect()
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 10.0.17.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void Connect(int connectionId, object target)
        {
            switch(connectionId)
            {
            case 2: // TabView
                {
                    this.OperationTabView = (global::Microsoft.Toolkit.Uwp.UI.Controls.TabView)(target);
                }
                break;
            case 3: // OperationUpdateView
                {
                    this.UpdateView = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Operation.OperationUpdateView)(target);
                }
                break;
            case 4: // OperationExportView
                {
                    this.ExportView = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Operation.OperationExportView)(target);
                }
                break;
            case 5: // OperationRegisterView
                {
                    this.RegisterView = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Operation.OperationRegisterView)(target);
                }
                break;
            case 6: // OperationOperationView
                {
                    this.OperationOperationView = (global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Operation.OperationOperationView)(target);
                }
                break;
            default:
                break;
            }
            this._contentLoaded = true;
        }

        /// <summary>
        /// GetBindingConnector(int connectionId, object target)
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.UI.Xaml.Build.Tasks"," 10.0.17.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Windows.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target)
        {
            global::Windows.UI.Xaml.Markup.IComponentConnector returnValue = null;
            return returnValue;
        }
    }
}

#pragma warning restore 1591
