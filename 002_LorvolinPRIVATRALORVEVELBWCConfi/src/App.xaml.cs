using System;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Lorvolin.PRIVATRA.LORVEVEL.AuthenticationLibrary;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Server;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.ViewModels;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Login;
using Unity;
using Unity.Lifetime;
using Windows.ApplicationModel;
using Windows.ApplicationModel.Activation;
using Windows.ApplicationModel.Core;
using Windows.ApplicationModel.ExtendedExecution.Foreground;
using Windows.Foundation;
using Windows.UI.Core;
using Windows.UI.ViewManagement;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Navigation;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2
{
    /// <summary>
    /// Provides application-specific behavior to supplement the default Application class.
    /// </summary>
    public sealed partial class App : Application
    {
        // The DI container (Container) is declared in App.Container.cs, which the non-view code builds with.

        /// <summary>
        /// Initializes the singleton application object.  This is the first line of authored code
        /// executed, and as such is the logical equivalent of main() or WinMain().
        /// </summary>
        public App()
        {
            System.Threading.ThreadPool.GetMinThreads(out int _, out int ioThreads);
            System.Threading.ThreadPool.SetMinThreads(500, ioThreads);
            this.UnhandledException += App_DispatcherUnhandledException;
            TaskScheduler.UnobservedTaskException += TaskScheduler_UnobservedTaskException;
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            // DI Container
            Container.RegisterType<IAuth, Auth>(new ContainerControlledLifetimeManager());
            Container.RegisterType<ViewModels.IViewService, ViewModels.ViewService>(new ContainerControlledLifetimeManager());
            Container.RegisterType<Models.ISetting, Models.Setting>(new ContainerControlledLifetimeManager());
            Container.RegisterType<Models.ILogin, Models.Login>(new ContainerControlledLifetimeManager());
            
            Container.Resolve<Models.ISetting>().LoadConfiguration();
            this.RequestedTheme = Container.Resolve<Models.ISetting>().Theme;

            this.InitializeComponent();
            this.Suspending += OnSuspending;
            CoreApplication.Exiting += CoreApplication_Exiting;
        }

        /// <summary>
        /// Invoked when the application is launched normally by the end user.  Other entry points
        /// will be used such as when the application is launched to open a specific file.
        /// </summary>
        /// <param name="e">Details about the launch request and process.</param>
        protected override async void OnLaunched(LaunchActivatedEventArgs e)
        {
            Frame rootFrame = Window.Current.Content as Frame;

            // Do not repeat app initialization when the Window already has content,
            // just ensure that the window is active
            if (rootFrame == null)
            {
                // Create a Frame to act as the navigation context and navigate to the first page
                rootFrame = new Frame();

                rootFrame.NavigationFailed += OnNavigationFailed;

                // Place the frame in the current Window
                Window.Current.Content = rootFrame;
            }

            if (e.PrelaunchActivated == false)
            {
                ApplicationView.GetForCurrentView().SetPreferredMinSize(new Size { Width = 500, Height = 500 });

                if (rootFrame.Content == null)
                {
                    // Action Setting
                    if (Container.Resolve<Models.ISetting>().EulaHide == true)
                    {
                        // When the navigation stack isn't restored navigate to the first page,
                        // configuring the new page by passing required information as a navigation
                        // parameter
                        if (Container.Resolve<Models.ILogin>().ExistsAuthInfo())
                        {
                            rootFrame.Navigate(typeof(Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Login.LoginView), e.Arguments);
                        }
                        else
                        {
                            rootFrame.Navigate(typeof(Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Login.RegisterView), e.Arguments);
                        }
                    }
                    else
                    {
                        // When the navigation stack isn't restored navigate to the first page,
                        // configuring the new page by passing required information as a navigation
                        // parameter
                        rootFrame.Navigate(typeof(Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Views.Login.EulaView), e.Arguments);
                    }
                }
                // Ensure the current window is active
                Window.Current.Activate();
            }

            ExtendedExecutionForegroundSession session = new ExtendedExecutionForegroundSession();
            session.Reason = ExtendedExecutionForegroundReason.Unconstrained;

            if (await session.RequestExtensionAsync() != ExtendedExecutionForegroundResult.Allowed)
            {
                AppLogger.Error("Foreground session denied.");
            }
        }

        /// <summary>
        /// Invoked when Navigation to a certain page fails
        /// </summary>
        /// <param name="sender">The Frame which failed navigation</param>
        /// <param name="e">Details about the navigation failure</param>
        void OnNavigationFailed(object sender, NavigationFailedEventArgs e)
        {
            throw new Exception("Failed to load Page " + e.SourcePageType.FullName);
        }

        /// <summary>
        /// Invoked when application execution is being suspended.  Application state is saved
        /// without knowing whether the application will be terminated or resumed with the contents
        /// of memory still intact.
        /// </summary>
        /// <param name="sender">The source of the suspend request.</param>
        /// <param name="e">Details about the suspend request.</param>
        private void OnSuspending(object sender, SuspendingEventArgs e)
        {
            var deferral = e.SuspendingOperation.GetDeferral();

            var dbManager = Container.IsRegistered<IDbManager>() ? Container.Resolve<IDbManager>() : null;
            Container.Resolve<Models.ISetting>().SaveConfiguration(dbManager, null);
            deferral.Complete();
        }

        private void CoreApplication_Exiting(object sender, object e)
        {
            var dbManager = Container.IsRegistered<IDbManager>() ? Container.Resolve<IDbManager>() : null;
            Container.Resolve<Models.ISetting>().SaveConfiguration(dbManager, null);
        }

        private void App_DispatcherUnhandledException(object sender, Windows.UI.Xaml.UnhandledExceptionEventArgs e)
        {
            CommonException(e.Exception, "UI thread");
        }

        private void TaskScheduler_UnobservedTaskException(object sender, UnobservedTaskExceptionEventArgs e)
        {
            CommonException(e.Exception.InnerException, "background task");
        }

        private void CurrentDomain_UnhandledException(object sender, System.UnhandledExceptionEventArgs e)
        {
            CommonException(e.ExceptionObject as Exception, "undefined");
        }

        private void CommonException(Exception e, string sourceName)
        {
            string errorMessage = "An unexpected exception has occurred. [" + sourceName + "]";
            try
            {
                AppLogger.Error(errorMessage, e);
            }
            catch
            {
            }
        }
    }
}
