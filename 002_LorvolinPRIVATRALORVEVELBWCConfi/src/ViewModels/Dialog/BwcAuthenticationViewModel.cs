/*
 * Authentication dialog model for the BWC variant: it localizes its own title and ID caption, and
 * handles login with the plain authenticate operation, not the Nw one.
 */
using System.Threading.Tasks;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Dialog
{
    internal class BwcAuthenticationViewModel : BwcAuthenticationViewModelBase
    {
        public BwcAuthenticationViewModel(IBwc bwc, System.Action completedEvent) : base(bwc, completedEvent)
        {
            DialogTitle.Value = "BWC_AUTHENTICATION_DIALOG_TITLE_BWC".ToLocalized();
            IdCaption.Value = "BWC_SETIDPASS_ID_BWC".ToLocalized();
        }
        /// <summary>
        /// Hands the device, ID and password to the manager and returns its bool result directly,
        /// with no checks of its own.
        /// </summary>
        protected override async Task<bool> LoginCommandFunc()
        {
            return await _bwcManager.BwcOperationAuthenticate(_bwc, Id.Value, Password.Value);
        }
    }
}
