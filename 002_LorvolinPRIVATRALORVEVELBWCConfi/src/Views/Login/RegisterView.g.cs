namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Login
{
    /// <summary>
    /// RegisterView
    /// </summary>
    internal sealed partial class RegisterView : global::Windows.UI.Xaml.Controls.Page
    {
        /// <summary>
        /// ViewModel。
        /// </summary>
        public global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Login.RegisterViewModel VM { get; set; } = new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Login.RegisterViewModel();

        public RegisterView()
        {
            this.InitializeComponent();
            BaseContainer.DataContext = VM;
        }

        protected override void OnNavigatedFrom(global::Windows.UI.Xaml.Navigation.NavigationEventArgs e)
        {
            VM.Dispose();
            base.OnNavigatedFrom(e);
        }

        private void TextBox_OnEnter(object sender, global::Windows.UI.Xaml.Input.KeyRoutedEventArgs e)
        {
            if (VM.LoginCommand.CanExecute())
            {
                VM.LoginCommand.Execute();
            }
        }
    }
}
