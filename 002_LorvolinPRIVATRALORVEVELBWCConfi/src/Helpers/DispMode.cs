/*
 * Keeps two opposite Visibility values; a new instance starts with the first visible.
 */
using Windows.UI.Xaml;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers
{
    class DispMode
    {
        public Visibility isModeJpn;
        /// <summary>
        /// The constructor sets this to the inverse of isModeJpn.
        /// </summary>
        public Visibility isNotModeJpn;

        public DispMode()
        {
            isModeJpn = Visibility.Visible;
            isNotModeJpn = Visibility.Collapsed;
        }

        ~DispMode()
        {
        }
    }
}
