using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Lorvolin.PRIVATRA.LORVEVEL.AuthenticationLibrary;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models;
using Unity;
using Unity.Lifetime;
using Windows.Storage;
using Xunit;

namespace BWCConfigurationTool.Tests
{
    // The app keeps its data (settings, login, file tokens, log) under the user's local data folder: the tests give
    // it a fresh one.
    internal static class AppDataIsolation
    {
        [ModuleInitializer]
        internal static void UseTempAppData()
            => Environment.SetEnvironmentVariable("XDG_DATA_HOME", Directory.CreateTempSubdirectory("bwc-appdata-").FullName);
    }

    // The tests share the app's data folder, so they run one after another.
    [CollectionDefinition("AppData", DisableParallelization = true)]
    public class AppDataCollection { }

    [Collection("AppData")]
    public partial class AppLoginSettingTests
    {
        // As App registers them.
        private static UnityContainer NewContainer()
        {
            var container = new UnityContainer();
            container.RegisterType<IAuth, Auth>(new ContainerControlledLifetimeManager());
            container.RegisterType<ILogin, Login>(new ContainerControlledLifetimeManager());
            return container;
        }

        [Fact]
        public void LoginRegistersAuthenticatesAndLocksOutAfterRepeatedFailures()
        {
            var login = NewContainer().Resolve<ILogin>();
            login.DeleteAuthInfo();
            Assert.False(login.ExistsAuthInfo());
            Assert.Equal(LoginMode.Error, login.Authenticate("admin", "Secret-123"));

            login.SetAuthInfo("admin", "Secret-123");
            Assert.True(login.ExistsAuthInfo());
            Assert.Equal(LoginMode.Main, login.Authenticate("admin", "Secret-123"));

            Assert.Equal(LoginMode.FirstError, login.Authenticate("admin", "wrong"));
            Assert.Equal(LoginMode.FirstError, login.Authenticate("other", "Secret-123"));
            Assert.Equal(LoginMode.LastError, login.Authenticate("admin", "wrong"));
            Assert.Equal(LoginMode.Terminate, login.Authenticate("admin", "wrong"));
            Assert.Equal(LoginMode.Terminate, login.Authenticate("admin", "Secret-123"));

            // A new run of the tool (new Auth) reads the stored login again.
            Assert.Equal(LoginMode.Main, NewContainer().Resolve<ILogin>().Authenticate("admin", "Secret-123"));
            login.DeleteAuthInfo();
        }

        [Fact]
        public async Task OutputLogCopiesTheToolLogIntoTheFolder()
        {
            var line = $"log line {Guid.NewGuid()}";
            AppLogger.Info(line);
            var dir = Directory.CreateTempSubdirectory("bwc-log-").FullName;

            await AppLogger.OutputLog(await StorageFolder.GetFolderFromPathAsync(dir));

            var file = Assert.Single(Directory.GetFiles(dir));
            Assert.Equal("BWCConfigurationTool.log", Path.GetFileName(file));
            Assert.Contains(line, File.ReadAllText(file));
        }

        [Fact]
        public void StringConverterDecodesWhatItEncodedOnlyWithTheSameKey()
        {
            var encoded = StringConverterHelper.EncodingStringHelper("camera-password", "adminSecret-123");
            Assert.NotEqual("camera-password", encoded);

            Assert.Equal("camera-password", StringConverterHelper.DecodingStringHelper(encoded, "adminSecret-123"));
            Assert.NotEqual("camera-password", StringConverterHelper.DecodingStringHelper(encoded, "otherKey"));
            Assert.Equal("", StringConverterHelper.EncodingStringHelper("", "adminSecret-123"));
        }
    }
}
