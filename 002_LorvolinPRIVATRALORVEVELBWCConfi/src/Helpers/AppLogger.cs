/*
 * Writes the tool's log through log4net to a UTF-8 file that rolls by size, and can copy those
 * files into a chosen storage folder. The logger is built once, during type initialization, by
 * Configure, which adds a rolling file appender to the assembly's root hierarchy at Debug level.
 * Each logging method writes through that single logger. OutputLog reads each log file while the
 * appender may still hold it open, then writes a copy to the target folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using log4net;
using log4net.Appender;
using log4net.Core;
using log4net.Layout;
using log4net.Repository.Hierarchy;
using Windows.Storage;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers
{
    /// <summary>
    /// The tool's log (log4net): a size-rolled file under the app's data folder, which OutputLog copies out.
    /// </summary>
    internal static class AppLogger
    {
        private const string LogFileName = "BWCConfigurationTool.log";

        /// <summary>Folder of the tool's log files.</summary>
        public static string LogFolder { get; } = Path.Combine(
            AppDataPaths.GetDefault().ProgramData, "Lorvolin", "BWCConfigurationToolNextGen", "Logs");

        /// <summary>
        /// This must stay below LogFolder because static initializers run in textual order. Placed
        /// above it, Configure would read LogFolder while it is still null, and Path.Combine would
        /// throw.
        /// </summary>
        private static readonly ILog _log = Configure();

        private static ILog Configure()
        {
            var hierarchy = (Hierarchy)LogManager.GetRepository(typeof(AppLogger).Assembly);
            var layout = new PatternLayout("%date [%thread] %-5level %message%newline%exception");
            layout.ActivateOptions();
            var appender = new RollingFileAppender
            {
                File = Path.Combine(LogFolder, LogFileName),
                AppendToFile = true,
                RollingStyle = RollingFileAppender.RollingMode.Size,
                MaximumFileSize = "10MB",
                MaxSizeRollBackups = 5,
                StaticLogFileName = true,
                Encoding = Encoding.UTF8,
                Layout = layout,
            };
            // The properties only take effect once ActivateOptions is called, so it must come
            // after they are set and before the appender is attached.
            appender.ActivateOptions();
            hierarchy.Root.AddAppender(appender);
            hierarchy.Root.Level = Level.Debug;
            hierarchy.Configured = true;
            return LogManager.GetLogger(typeof(AppLogger).Assembly, "BWCConfigurationTool");
        }

        public static void Debug(string message) => _log.Debug(message);

        /// <summary>
        /// The lambda runs only when Debug is enabled, so an expensive message is never built when
        /// the level is higher.
        /// </summary>
        public static void Debug(Func<string> message)
        {
            if (_log.IsDebugEnabled)
            {
                _log.Debug(message());
            }
        }

        public static void Error(string message) => _log.Error(message);

        public static void Error(string message, Exception exception) => _log.Error(message, exception);

        /// <summary>
        /// Copies the tool's log files (the current one and its rolled backups) into the folder.
        /// </summary>
        public static async Task OutputLog(IStorageFolder folder)
        {
            // A missing folder means nothing has been logged yet, so nothing is copied.
            if (!Directory.Exists(LogFolder))
            {
                return;
            }
            // The pattern matches the current file and its backups, which are numbered .1 to .5.
            // Sorting puts the shorter current name first.
            foreach (var path in Directory.GetFiles(LogFolder, LogFileName + "*").OrderBy(p => p))
            {
                byte[] data;
                // The appender keeps the current file open, so read it shared.
                using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
                using (var memory = new MemoryStream())
                {
                    await stream.CopyToAsync(memory);
                    data = memory.ToArray();
                }
                // ReplaceExisting makes a repeated export overwrite the files copied last time.
                var file = await folder.CreateFileAsync(Path.GetFileName(path), CreationCollisionOption.ReplaceExisting).AsTask();
                await FileIO.WriteBytesAsync(file, data).AsTask();
            }
        }
    }
}
