/*
 * Backs the EULA page by creating one view model per page instance, binding it as the data context
 * and disposing it when navigation leaves the page.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels.Login;
using Reactive.Bindings;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Login
{
    public sealed partial class EulaView : Page
    {
        private EulaViewModel VM = new EulaViewModel();

        public EulaView()
        {
            this.InitializeComponent();

            // Bindings declared in the page's XAML resolve against this view model.
            this.DataContext = VM;
        }
        protected override void OnNavigatedFrom(NavigationEventArgs e)
        {
            // The view model is disposed before the base page handles the navigation.
            VM.Dispose();
            base.OnNavigatedFrom(e);
        }
    }
}
