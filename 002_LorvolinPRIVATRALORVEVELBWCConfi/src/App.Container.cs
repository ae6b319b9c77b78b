using Unity;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2
{
    /// <summary>
    /// The app's DI container. Kept apart from App.xaml.cs so that the models and view models,
    /// which resolve their services through it, build without the XAML shell.
    /// </summary>
    public sealed partial class App
    {
        public static UnityContainer Container = new UnityContainer();
    }
}
