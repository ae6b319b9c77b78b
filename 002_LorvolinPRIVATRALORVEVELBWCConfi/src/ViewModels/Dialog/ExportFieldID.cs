/*
 * Gives an index for each exportable field.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models;
using Windows.UI.Xaml;
using Prism.Commands;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Dialog
{
    public enum ExportFieldID
    {
        /// <summary>
        /// OfficerInfo is set to 0, so Field1 to Field5 are 1 to 5 and CameraID is 6.
        /// </summary>
        OfficerInfo=0,
        Field1,
        Field2,
        Field3,
        Field4,
        Field5,
        CameraID
    }
}
