/*
 * Content dialog that creates its own MainIdPassSettingViewModel, exposes it through the public VM
 * field, and disposes it when the dialog closes.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels;
using Windows.UI.Xaml.Controls;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views
{
    /// <summary>
    /// MainIdPassSettingView
    /// </summary>
    internal sealed partial class MainIdPassSettingView : ContentDialog
    {
        public MainIdPassSettingViewModel VM;

        public MainIdPassSettingView()
        {
            // Assigned before InitializeComponent, so VM is already set while the markup loads.
            VM = new MainIdPassSettingViewModel();
            InitializeComponent();
            Closed += (s, e) => VM.Dispose();
        }
    }
}
