// Stand-in for Windows.Storage.AppDataPaths and Windows.Storage.AccessCache (FutureAccessList): the app's data
// folders under the user's local data folder, and file/folder tokens kept in a list file there.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Windows.Foundation;

namespace Windows.Storage
{
    public sealed class AppDataPaths
    {
        private static string Root => Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.DoNotVerify);

        private AppDataPaths() { }

        public static AppDataPaths GetDefault() => new AppDataPaths();

        public string LocalAppData => Root;
        /// <summary>
        /// Here this is a subfolder of the user's local data folder, whereas
        /// AppDataPaths.ProgramData is the machine-wide ProgramData folder.
        /// </summary>
        public string ProgramData => Path.Combine(Root, "ProgramData");
    }
}

namespace Windows.Storage.AccessCache
{
    public static class StorageApplicationPermissions
    {
        public static StorageItemAccessList FutureAccessList { get; } = new StorageItemAccessList();
    }

    /// <summary>Tokens for files and folders, kept (token, path) in a file under the app's data folder.</summary>
    public sealed class StorageItemAccessList
    {
        private readonly object _lock = new object();

        internal StorageItemAccessList() { }

        private static string ListFile => Path.Combine(AppDataPaths.GetDefault().LocalAppData, "FutureAccessList.txt");

        /// <summary>
        /// This list has no size limit, unlike FutureAccessList, which is capped at
        /// MaximumItemsAllowed (1000).
        /// </summary>
        public string Add(IStorageItem file)
        {
            var token = Guid.NewGuid().ToString("B").ToUpperInvariant();
            lock (_lock)
            {
                var entries = Read();
                entries[token] = file.Path;
                Write(entries);
            }
            return token;
        }

        public void Remove(string token)
        {
            lock (_lock)
            {
                var entries = Read();
                if (entries.Remove(token)) Write(entries);
            }
        }

        public IAsyncOperation<StorageFile> GetFileAsync(string token) => StorageFile.GetFileFromPathAsync(PathOf(token));

        public IAsyncOperation<StorageFolder> GetFolderAsync(string token) => StorageFolder.GetFolderFromPathAsync(PathOf(token));

        private string PathOf(string token)
        {
            lock (_lock)
            {
                return Read().TryGetValue(token, out var path) ? path : throw new ArgumentException($"No item has the token {token}.");
            }
        }

        private static Dictionary<string, string> Read()
            => File.Exists(ListFile)
                ? File.ReadAllLines(ListFile).Select(l => l.Split('\t', 2)).Where(p => p.Length == 2).ToDictionary(p => p[0], p => p[1])
                : new Dictionary<string, string>();

        private static void Write(Dictionary<string, string> entries)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(ListFile));
            File.WriteAllLines(ListFile, entries.Select(e => $"{e.Key}\t{e.Value}"));
        }
    }
}
