/*
 * Holds a version string and a hash string as constants; the private constructor prevents
 * instances.
 */
namespace Lorvolin.PRIVATRA.LORVEVEL.BwcCommunicationLibrary
{
    class CommLibDefine
    {
        public const string EV_VERSION = "Lorvolin.Srv.6.00.000";
        public const string EV_HASH = "YOUR_EV_HASH";

        private CommLibDefine()
        {
        }
    }
}
