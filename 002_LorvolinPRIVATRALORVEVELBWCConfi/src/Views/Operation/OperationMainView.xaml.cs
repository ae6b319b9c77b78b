/*
 * A UWP user control that creates its own view model, uses it as the data context, and disposes it
 * when the host calls Closed.
 */
using Windows.UI.Xaml.Controls;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Operation;
using Reactive.Bindings;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Operation
{
    //----------------------------------------------------------------------------
    // ctor
    //----------------------------------------------------------------------------
    internal sealed partial class OperationMainView : UserControl
    {
        public OperationMainViewModel VM = new OperationMainViewModel();

        public OperationMainView()
        {
            this.InitializeComponent();
            // XAML bindings in this control resolve against VM through this data context.
            DataContext = VM;
        }

        /// <summary>
        /// Call methods when operation pane is closed.
        /// </summary>
       public void Closed() {
            // Nothing else in this control disposes VM, so the host must call Closed when the pane
            // closes.
            VM.Dispose();
        }
    }
}
