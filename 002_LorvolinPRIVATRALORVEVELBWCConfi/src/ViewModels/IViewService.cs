/*
 * Gives view models a way to open dialogs, pickers and pages and to run work with progress shown,
 * without referring to XAML types. Most methods return a Task, so the caller can await the user's
 * answer.
 */
using System;
using System.Threading.Tasks;
using Windows.UI.Xaml;
using Windows.Storage;
using Windows.UI.Text;
using Windows.UI;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Server;
using Lorvolin.PRIVATRA.LORVEVEL.ServerInterfaceLibrary;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels
{
    /// <summary>
    /// ダイアログ処理定義
    /// </summary>
    internal interface IViewService
    {
        void ExitApplication();
        Task RestartApplication();
        Task<IStorageFolder> OpenDialog();
        /// <summary>
        /// Takes a starting file and any number of allowed extensions.
        /// </summary>
        Task<IStorageFile> OpenFile(IStorageFile file, params string[] extension);
        Task<IStorageFile> OpenSaveFile(string name, string SystemMode);

        Task ShowMessageDialog(string message);
        Task ShowMessageDialog(string message, string button);
        /// <summary>
        /// With two buttons, the bool tells which button was pressed.
        /// </summary>
        Task<bool> ShowMessageDialog(string message, string primaryText, string secondaryText);
        Task<bool> ShowCheckMessageDialog();
        /// <summary>
        /// The execution is given an IProgress&lt;float&gt; for the bar; cancelEvent is used only
        /// when isCancelable is true.
        /// </summary>
        Task ExecuteWithProgressBar(string text, Func<IProgress<float>, Task> execution, bool isCancelable = false, Func<Task> cancelEvent = null);
        /// <summary>
        /// Unlike ExecuteWithProgressBar, the work gets no progress reporter.
        /// </summary>
        Task ExecuteWithProgressRing(Func<Task> execution);

        Task ShowIdPassDialog();
        Task<IServerInterface> ShowAddServerDialog(IServer server);
        Task<NicInfo> ShowNicDialog();
        Task<bool> ShowSettingChangedDialog(string title, bool restartFlag);
        Task ShowToolSetting();
        Task ShowSetting(IBwc bwc);
        Task ShowRegister(ISetting setting = null);
        Task ShowLogin();
        Task ShowHome(string id, string password);
        Task ShowLoginErrorDialog(bool isInitialized);
        Task ShowBwcIdPassNwDialog(IBwc bwc);
        Task ShowBwcIdPassDialog(IBwc bwc);
        Task ShowBwcAuthenticateNwDialog(IBwc bwc);
        Task ShowBwcAuthenticateDialog(IBwc bwc);

        /// <summary>
        /// These edit the given configuration element and return a bool for the result.
        /// </summary>
        Task<bool> ShowSettingApEditDialog(Config2.WirelessSettingsElement.APConfElement apConf);
        Task<bool> ShowSettingServerUemsEditDialog(Config2.ServerSettingsElement.BESElement.BESIPElement besip);
        Task<bool> ShowSelectExportItem();
    }
}
