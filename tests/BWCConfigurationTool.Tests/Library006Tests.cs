/*
 * Checks the UemsDb behaviour that works without a running database: reading connection settings
 * from an appSettings file, encoding the user name and password with a key, CheckSameServer, and
 * how RegistBwc fails before Connect. ConnectionFile and AppSettings write a temporary config file
 * with the given entries. SetConnectionInformationFromFile then reads it, and errors come back
 * through the callback given to Initialize.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using Lorvolin.PRIVATRA.LORVEVEL.ServerInterfaceLibrary;
using Lorvolin.PRIVATRA.LORVEVEL.UemsDbInterfaceLibrary;
using Windows.Storage;
using Xunit;

namespace BWCConfigurationTool.Tests
{
    // UEMS is SQL Server, which does not run here: these tests cover what needs no server.
    public class Library006Tests
    {
        /// <summary>
        /// A GUID in the file name keeps concurrent tests from sharing a file; StorageFile wraps
        /// the path for the API under test.
        /// </summary>
        private static async Task<IStorageFile> ConnectionFile(string contents)
        {
            var path = Path.Combine(Path.GetTempPath(), $"uems-{Guid.NewGuid():N}.config");
            await File.WriteAllTextAsync(path, contents);
            return await StorageFile.GetFileFromPathAsync(path);
        }

        /// <summary>
        /// Builds &lt;configuration&gt;&lt;appSettings&gt; with one &lt;add key value/&gt; element
        /// per pair, in the order given.
        /// </summary>
        private static string AppSettings(params (string key, string value)[] entries)
            => new XElement("configuration", new XElement("appSettings",
                Array.ConvertAll(entries, e => new XElement("add", new XAttribute("key", e.key), new XAttribute("value", e.value))))).ToString();

        [Fact]
        public async Task SetConnectionInformationFromFileReadsTheConnectionEntry()
        {
            // The file stores the user ID and password encoded with StringConvert.EncodingString;
            // the test expects them back in plain text.
            var connection = new SqlConnectionStringBuilder
            {
                DataSource = @"127.0.0.1\UEMS", InitialCatalog = "UemsData",
                UserID = StringConvert.EncodingString("uemsuser"), Password = StringConvert.EncodingString("p@ss;word"),
            };
            // The unrelated entry checks that only the ServerConnectDBName key is read.
            var file = await ConnectionFile(AppSettings(("Other", "x"), ("ServerConnectDBName", connection.ConnectionString)));
            using var db = new UemsDb("key");

            Assert.True(await db.SetConnectionInformationFromFile(file));
            // DataSource maps to Instance and InitialCatalog maps to Db.
            Assert.Equal(("uemsuser", "p@ss;word", @"127.0.0.1\UEMS", "UemsData"), (db.User, db.Password, db.Instance, db.Db));
        }

        [Fact]
        public async Task SetConnectionInformationFromFileWithoutTheEntryKeepsTheSettings()
        {
            using var db = new UemsDb("key") { Instance = "before" };
            Exception error = null;
            db.Initialize(e => error = e);

            // Without the entry, the read gives false, leaves earlier settings alone and reports
            // no error.
            Assert.False(await db.SetConnectionInformationFromFile(await ConnectionFile(AppSettings(("Other", "x")))));
            Assert.Equal("before", db.Instance);
            Assert.Null(error);
        }

        [Fact]
        public async Task SetConnectionInformationFromFileReportsAFileThatIsNotXml()
        {
            using var db = new UemsDb("key");
            Exception error = null;
            db.Initialize(e => error = e);

            Assert.False(await db.SetConnectionInformationFromFile(await ConnectionFile("not xml")));
            // A file that is not XML gives false and reports the XmlException.
            Assert.IsType<XmlException>(error);
        }

        [Fact]
        public void EncodedUserAndPasswordRoundTripWithTheSameKeyOnly()
        {
            using var source = new UemsDb("key1") { User = "uemsuser", Password = "secret" };
            // Setting the encoded forms on an instance with the same key must yield the plain user
            // name and password.
            using var sameKey = new UemsDb("key1") { EncodingUser = source.EncodingUser, EncodingPassword = source.EncodingPassword };
            using var otherKey = new UemsDb("key2") { EncodingPassword = source.EncodingPassword };

            // The encoded form differs from the plain password.
            Assert.NotEqual("secret", source.EncodingPassword);
            Assert.Equal(("uemsuser", "secret"), (sameKey.User, sameKey.Password));
            // The same encoded password read with a different key does not give back "secret".
            Assert.NotEqual("secret", otherKey.Password);
        }

        [Fact]
        public async Task RegistBwcBeforeConnectGivesFalseAndReportsIt()
        {
            using var db = new UemsDb("key");
            Exception error = null;
            db.Initialize(e => error = e);

            Assert.False(await db.RegistBwc(new BwcInfo { SerialNumber = "SN0001" }, CancellationToken.None));
            // RegistBwc before Connect returns false, and the reported message names the serial
            // number.
            Assert.Contains("SN0001", error.Message);
        }

        [Fact]
        public void CheckSameServerComparesInstanceAndDatabaseOnly()
        {
            using var db = new UemsDb("key") { Instance = "127.0.0.1", Db = "UemsData", User = "a" };
            using var otherUser = new UemsDb("key") { Instance = "127.0.0.1", Db = "UemsData", User = "b" };
            using var otherDb = new UemsDb("key") { Instance = "127.0.0.1", Db = "Other" };

            // Instance and Db decide the match; a different User still counts as the same server.
            Assert.True(db.CheckSameServer(otherUser));
            Assert.False(db.CheckSameServer(otherDb));
        }
    }
}
