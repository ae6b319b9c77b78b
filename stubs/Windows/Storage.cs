// Stand-in for Windows.Storage: files and folders are plain paths, FileIO reads and writes them through System.IO.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Windows.Foundation;

namespace Windows.Storage
{
    /// <summary>
    /// GenerateUniqueName (0) and OpenIfExists (3) from the Windows enum are absent; the two
    /// members kept have the Windows values.
    /// </summary>
    public enum CreationCollisionOption { ReplaceExisting = 1, FailIfExists = 2 }

    public interface IStorageItem
    {
        string Name { get; }
        string Path { get; }
    }

    public interface IStorageFile : IStorageItem
    {
        string FileType { get; }
    }

    public interface IStorageFolder : IStorageItem
    {
        IAsyncOperation<StorageFile> CreateFileAsync(string desiredName);
        IAsyncOperation<StorageFile> CreateFileAsync(string desiredName, CreationCollisionOption options);
        IAsyncOperation<StorageFolder> CreateFolderAsync(string desiredName);
        IAsyncOperation<StorageFolder> CreateFolderAsync(string desiredName, CreationCollisionOption options);
        IAsyncOperation<StorageFolder> GetFolderAsync(string name);
    }

    public sealed class StorageFile : IStorageFile
    {
        private StorageFile(string path) { Path = System.IO.Path.GetFullPath(path); }
        public string Name => System.IO.Path.GetFileName(Path);
        public string Path { get; }
        public string FileType => System.IO.Path.GetExtension(Path);

        public static IAsyncOperation<StorageFile> GetFileFromPathAsync(string path)
            => Async.Run(() => File.Exists(path) ? Task.FromResult(new StorageFile(path)) : throw new FileNotFoundException(path));

        internal static StorageFile At(string path) => new StorageFile(path);
    }

    public sealed class StorageFolder : IStorageFolder
    {
        private StorageFolder(string path) { Path = System.IO.Path.GetFullPath(path); }
        public string Name => System.IO.Path.GetFileName(Path.TrimEnd(System.IO.Path.DirectorySeparatorChar));
        public string Path { get; }

        public static IAsyncOperation<StorageFolder> GetFolderFromPathAsync(string path)
            => Async.Run(() => Directory.Exists(path) ? Task.FromResult(new StorageFolder(path)) : throw new FileNotFoundException(path));

        public IAsyncOperation<StorageFile> CreateFileAsync(string desiredName) => CreateFileAsync(desiredName, CreationCollisionOption.FailIfExists);

        public IAsyncOperation<StorageFile> CreateFileAsync(string desiredName, CreationCollisionOption options)
            => Async.Run(() => Task.FromResult(StorageFile.At(Create(desiredName, options, File.Exists, p => File.WriteAllBytes(p, Array.Empty<byte>())))));

        public IAsyncOperation<StorageFolder> CreateFolderAsync(string desiredName) => CreateFolderAsync(desiredName, CreationCollisionOption.FailIfExists);

        public IAsyncOperation<StorageFolder> CreateFolderAsync(string desiredName, CreationCollisionOption options)
            => Async.Run(() => Task.FromResult(new StorageFolder(Create(desiredName, options, Directory.Exists, p => Directory.CreateDirectory(p)))));

        public IAsyncOperation<StorageFolder> GetFolderAsync(string name)
            => GetFolderFromPathAsync(System.IO.Path.Combine(Path, name));

        private string Create(string name, CreationCollisionOption options, Func<string, bool> exists, Action<string> create)
        {
            var path = System.IO.Path.Combine(Path, name);
            if (exists(path))
            {
                switch (options)
                {
                    case CreationCollisionOption.FailIfExists:
                        throw new IOException($"{path} already exists.");
                    case CreationCollisionOption.ReplaceExisting:
                        if (Directory.Exists(path)) Directory.Delete(path, true); else File.Delete(path);
                        break;
                }
            }
            create(path);
            return path;
        }
    }

    public static class FileIO
    {
        public static IAsyncOperation<string> ReadTextAsync(IStorageFile file) => Async.Run(() => File.ReadAllTextAsync(file.Path));
        public static IAsyncAction WriteTextAsync(IStorageFile file, string contents) => Async.Run(() => File.WriteAllTextAsync(file.Path, contents));
        public static IAsyncAction WriteBytesAsync(IStorageFile file, byte[] buffer) => Async.Run(() => File.WriteAllBytesAsync(file.Path, buffer));
        public static IAsyncOperation<IList<string>> ReadLinesAsync(IStorageFile file)
            => Async.Run(async () => (IList<string>)(await File.ReadAllLinesAsync(file.Path, Encoding.UTF8)).ToList());
    }
}

namespace System.IO
{
    using global::Windows.Storage;

    /// <summary>Stand-in for System.IO.WindowsRuntimeStorageExtensions.</summary>
    public static class WindowsRuntimeStorageExtensions
    {
        public static Task<Stream> OpenStreamForReadAsync(this IStorageFile file) => Task.FromResult<Stream>(File.OpenRead(file.Path));
        public static Task<Stream> OpenStreamForWriteAsync(this IStorageFile file)
            => Task.FromResult<Stream>(new FileStream(file.Path, FileMode.OpenOrCreate, FileAccess.ReadWrite));
    }
}
