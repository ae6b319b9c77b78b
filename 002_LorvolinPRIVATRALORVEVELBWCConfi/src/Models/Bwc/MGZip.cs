/*
 * Writes a config export in the "cgz" format that Bwc.Export offers next to zip: the folder's files as a tar
 * archive, gzip-compressed.
 */
using System.Formats.Tar;
using System.IO;
using System.IO.Compression;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc
{
    internal static class MGZip
    {
        /// <summary>
        /// sourceDirectory の各ファイルを destinationFile (tar + gzip) にまとめる
        /// </summary>
        public static void Compress(string sourceDirectory, string destinationFile)
        {
            using (var output = File.Create(destinationFile))
            using (var gzip = new GZipStream(output, CompressionLevel.Optimal))
            {
                TarFile.CreateFromDirectory(sourceDirectory, gzip, false);
            }
        }
    }
}
