using System;
using static Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.AppLogger;
using Lorvolin.PRIVATRA.LORVEVEL.AuthenticationLibrary;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models
{
    /// <summary>
    /// Implementation class of login operation model
    /// </summary>
    class Login : ILogin
    {
        #region private member

        /// <summary>
        /// Authentication processing instance
        /// </summary>
        private IAuth _auth;

        #endregion

        #region Constructor
        /// <summary>
        /// Login operation model constructor
        /// </summary>
        /// <param name="auth">Interface instance for authentication processing</param>
        public Login(IAuth auth)
        {
            _auth = auth;
        }
        #endregion

        #region ILogin implementation member function

        /// <summary>
        /// Authentication ID existence confirmation function
        /// </summary>
        /// <returns>Execution result [Yes / No]</returns>
        public bool ExistsAuthInfo()
        {
            try
            {
                return _auth.ExistsAuthInfo();
            }
            catch (Exception ex)
            {
                Error("Exists AuthInfo check error.", ex);
                return false;
            }
        }

        /// <summary>
        /// Authentication ID registration function
        /// </summary>
        /// <param name="user">User name</param>
        /// <param name="pass">Password</param>
        public void SetAuthInfo(string user, string pass)
        {
            try
            {
                var result = _auth.SetAuthInfo(user, pass);
                if (!result)
                {
                    Error("Set AuthInfo return error.");
                }
            }
            catch (Exception ex)
            {
                Error("Set AuthInfo error.", ex);
            }
        }

        /// <summary>
        /// Authentication function
        /// </summary>
        /// <param name="user">User name</param>
        /// <param name="pass">Password</param>
        /// <returns>Execution result [Success / Failure / Error]</returns>
        public LoginMode Authenticate(string user, string pass)
        {
            try
            {
                return _auth.Authenticate(user, pass);
            }
            catch(Exception ex)
            {
                Error("Authenticate error.", ex);
                return LoginMode.Error;
            }
        }

        /// <summary>
        /// Authentication ID deletion function
        /// </summary>
        public void DeleteAuthInfo()
        {
            try
            {
                _auth.DeleteAuthInfo();
            }
            catch (Exception ex)
            {
                Error("Delete AuthInfo error.", ex);
            }
        }

        #endregion
    }
}
