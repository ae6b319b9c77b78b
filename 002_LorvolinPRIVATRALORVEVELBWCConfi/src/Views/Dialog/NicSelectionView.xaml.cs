/*
 * Hosts a NIC choice in a content dialog whose view model is built with it, serves as its data
 * context and is disposed once it closes.
 */
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;

using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Dialog;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog
{
    sealed partial class NicSelectionView : ContentDialog
    {
        public NicSelectionViewModel VM { get; set; } = new();
        /// <summary>
        /// Forwards to the view model on each read and keeps no copy of its own.
        /// </summary>
        public NicInfo SelectedNicInfo { get { return VM.SelectedNicInfo; } }

        public NicSelectionView()
        {
            this.InitializeComponent();
            DataContext = VM;
            // Disposal is tied to Closed, which runs however the dialog is dismissed.
            Closed += (s, e) =>
            {
                VM.Dispose();
            };
        }
    }
}
