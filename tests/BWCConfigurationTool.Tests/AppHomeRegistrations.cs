/*
 * Registers on the shared App.Container the six services the home screen resolves, each mapped
 * from its interface to one concrete class. Every registration uses a container-controlled
 * lifetime, so each interface resolves to a single instance for as long as that container lives.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Server;
using Lorvolin.PRIVATRA.LORVEVEL.IpEasyProtocolLibrary;
using Unity;
using Unity.Lifetime;

namespace BWCConfigurationTool.Tests
{
    /// <summary>ViewService.ShowHome's registrations (the shell builds on the windows target only), on App.Container.</summary>
    internal static class AppHomeRegistrations
    {
        public static void Register()
        {
            // Callers register ISetting before this and before resolving anything; DbManager, for
            // one, is built from an IFactory and an ISetting.
            App.Container.RegisterType<IFactory, Factory>(new ContainerControlledLifetimeManager());
            App.Container.RegisterType<INic, Nic>(new ContainerControlledLifetimeManager());
            App.Container.RegisterType<ISetup, Setup>(new ContainerControlledLifetimeManager());
            App.Container.RegisterType<IBwcManager, BwcManager>(new ContainerControlledLifetimeManager());
            App.Container.RegisterType<IEventManager, EventManager>(new ContainerControlledLifetimeManager());
            App.Container.RegisterType<IDbManager, DbManager>(new ContainerControlledLifetimeManager());
        }
    }
}
