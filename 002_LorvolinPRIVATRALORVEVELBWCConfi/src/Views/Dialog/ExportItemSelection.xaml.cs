/*
 * Lets the user tick which fields to export and passes the chosen set to its view model. The view
 * model is created first, becomes the DataContext and is disposed when the dialog closes. Callers
 * check Applied after closing to see whether the primary button was used.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Dialog;
using System.Collections.Generic;
using Windows.UI.Xaml.Controls;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Dialog
{
    public sealed partial class ExportItemSelection : ContentDialog
    {
        ExportItemSelectionViewModel VM;
        /// <summary>
        /// Set only in the primary-button handler, so cancelling or dismissing leaves it false.
        /// </summary>
        public bool Applied = false;

        public ExportItemSelection()
        {
            VM = new ExportItemSelectionViewModel();
            this.InitializeComponent();
            this.DataContext = VM;
            this.Closed += (ContentDialog s, ContentDialogClosedEventArgs e) =>
            {
                this.VM.Dispose();
            };
        }

        private void ContentDialog_PrimaryButtonClick(ContentDialog sender, ContentDialogButtonClickEventArgs args)
        {
            List<ExportFieldID> exportFields = new List<ExportFieldID>() { };

            // Adds one entry per ticked box in this fixed order; with nothing ticked an empty list
            // is still passed on.
            if (checkOfficerInfo.IsChecked == true) { exportFields.Add(ExportFieldID.OfficerInfo); }
            if (checkField1.IsChecked == true) { exportFields.Add(ExportFieldID.Field1); }
            if (checkField2.IsChecked == true) { exportFields.Add(ExportFieldID.Field2); }
            if (checkField3.IsChecked == true) { exportFields.Add(ExportFieldID.Field3); }
            if (checkField4.IsChecked == true) { exportFields.Add(ExportFieldID.Field4); }
            if (checkField5.IsChecked == true) { exportFields.Add(ExportFieldID.Field5); }
            if (checkCameraID.IsChecked == true) { exportFields.Add(ExportFieldID.CameraID); }

            this.VM.SetValues(exportFields);
            Applied = true;
        }
    }
}
