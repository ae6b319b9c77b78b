/*
 * Runs a page bound to one view model created with it, and lets other code start progress
 * operations through it. On leaving the page it closes three child views, then disposes the view
 * model, and while progress shows it swallows key presses.
 */
namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views
{
    internal sealed partial class MainView : global::Windows.UI.Xaml.Controls.Page
    {
        private global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.MainViewModel VM = new global::Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.MainViewModel();

        public MainView()
        {
            this.InitializeComponent();
            this.DataContext = VM;
        }

        protected override void OnNavigatedFrom(global::Windows.UI.Xaml.Navigation.NavigationEventArgs e)
        {
            CommandView.Closed();
            BwcListView.Closed();
            OperationView.Closed();
            VM.Dispose();
            base.OnNavigatedFrom(e);
        }

        public async global::System.Threading.Tasks.Task ShowProgressBar(string text, bool isCancelable, global::System.Func<global::System.IProgress<float>, global::System.Threading.Tasks.Task> execution, global::System.Func<global::System.Threading.Tasks.Task> cancelEvent)
        {
            // Only forwards to the view model, so code that holds the page can start a progress
            // operation without reaching the view model.
            await this.VM.ShowProgressBar(text, isCancelable, execution, cancelEvent);
        }

        private void Page_PreviewKeyDown(object sender, global::Windows.UI.Xaml.Input.KeyRoutedEventArgs e)
        {
            if (VM.IsProgressShowing)
            {
                // Marking the key handled keeps it from reaching the page's controls while
                // progress shows.
                e.Handled = true;
            }
        }
    }
}
