/*
 * ID and password setting dialog for the Nw variant: it localizes its own title and ID caption,
 * then sends the entered values to the manager's Nw ID setter.
 */
using System.Threading.Tasks;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Dialog
{
    internal class BwcIdPassNwViewModel : BwcIdPassViewModelBase
    {
        public BwcIdPassNwViewModel(IBwc bwc, System.Action completedEvent) : base(bwc, completedEvent)
        {
            DialogTitle.Value = "BWC_SETIDPASS_DIALOG_TITLE_NW".ToLocalized();
            IdCaption.Value = "BWC_SETIDPASS_ID_NW".ToLocalized();
        }

        /// <summary>
        /// Unlike the authenticate calls, this one takes ID and password before the device, passes
        /// null as the fourth argument, and returns no result.
        /// </summary>
        protected override async Task SetCommandFunc()
        {
            await _bwcManager.BwcOperationSetNwId(Id.Value, Password.Value, _bwc, null);
        }
    }
}
