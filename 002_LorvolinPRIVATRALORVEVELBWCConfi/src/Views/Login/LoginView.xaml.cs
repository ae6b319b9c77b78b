/*
 * Sign-in page that binds the ID field, the password field and the login button to one view model,
 * so clicking the button and pressing Enter in either field take the same login path.
 */
using System.Reactive;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Navigation;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.CustomComponent;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Login;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Login
{
    internal sealed partial class LoginView : Page
    {
        public LoginViewModel VM { get; set; } = new LoginViewModel();

        public LoginView()
        {
            InitializeComponent();
            // Must run after InitializeComponent, which creates BaseContainer.
            BaseContainer.DataContext = VM;
        }

        protected override void OnNavigatedFrom(NavigationEventArgs e)
        {
            VM.Dispose();
            base.OnNavigatedFrom(e);
        }

        /// <summary>
        /// IDまたはパスワード部でエンターキーの押下時
        /// ログインボタンが押下可能な場合はログイン処理を行う
        /// </summary>
        private void TextBox_OnEnter(object sender, KeyRoutedEventArgs e)
        {
            // Enter calls the command directly, bypassing the button's own command binding, so the
            // check is repeated here.
            if (VM.LoginCommand.CanExecute())
            {
                VM.LoginCommand.Execute();
            }
        }
    }
}
