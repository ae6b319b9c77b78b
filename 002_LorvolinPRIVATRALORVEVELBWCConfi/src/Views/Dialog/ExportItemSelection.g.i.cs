// Stands in for the UWP XAML compiler's output for Views/Dialog/ExportItemSelection.xaml (InitializeComponent, named
// elements, Connect), which that compiler writes on Windows only. The XAML stays the source.
#pragma warning disable 1591

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog
{
    partial class ExportItemSelection : global::Windows.UI.Xaml.Controls.ContentDialog,
        global::Windows.UI.Xaml.Markup.IComponentConnector,
        global::Windows.UI.Xaml.Markup.IComponentConnector2
    {
        private global::Windows.UI.Xaml.Controls.CheckBox checkOfficerInfo;
        private global::Windows.UI.Xaml.Controls.CheckBox checkField1;
        private global::Windows.UI.Xaml.Controls.CheckBox checkField2;
        private global::Windows.UI.Xaml.Controls.CheckBox checkField3;
        private global::Windows.UI.Xaml.Controls.CheckBox checkField4;
        private global::Windows.UI.Xaml.Controls.CheckBox checkField5;
        private global::Windows.UI.Xaml.Controls.CheckBox checkCameraID;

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

            global::System.Uri resourceLocator = new global::System.Uri("ms-appx:///Views/Dialog/ExportItemSelection.xaml");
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
            case 1: // ContentDialog
                {
                    ((global::Windows.UI.Xaml.Controls.ContentDialog)(target)).PrimaryButtonClick += this.ContentDialog_PrimaryButtonClick;
                }
                break;
            case 2: // CheckBox
                {
                    this.checkOfficerInfo = (global::Windows.UI.Xaml.Controls.CheckBox)(target);
                }
                break;
            case 3: // CheckBox
                {
                    this.checkField1 = (global::Windows.UI.Xaml.Controls.CheckBox)(target);
                }
                break;
            case 4: // CheckBox
                {
                    this.checkField2 = (global::Windows.UI.Xaml.Controls.CheckBox)(target);
                }
                break;
            case 5: // CheckBox
                {
                    this.checkField3 = (global::Windows.UI.Xaml.Controls.CheckBox)(target);
                }
                break;
            case 6: // CheckBox
                {
                    this.checkField4 = (global::Windows.UI.Xaml.Controls.CheckBox)(target);
                }
                break;
            case 7: // CheckBox
                {
                    this.checkField5 = (global::Windows.UI.Xaml.Controls.CheckBox)(target);
                }
                break;
            case 8: // CheckBox
                {
                    this.checkCameraID = (global::Windows.UI.Xaml.Controls.CheckBox)(target);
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
