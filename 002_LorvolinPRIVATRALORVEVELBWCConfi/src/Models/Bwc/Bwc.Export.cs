/*
 * Exports a device's configuration, logs and events into storage folders and files. Export runs
 * only from the ExportWaiting status and moves the status to Exporting. It makes a folder named
 * after the serial number, then runs the log and setting export and the event export into it,
 * splitting progress between them. ExportEvent chooses the event names and runs LoadEvent through
 * ExecuteOperation, and LoadEvent fetches event data and writes the list and corruption text
 * files. ExportConfig stages configuration blobs in a temp folder, compresses that folder, and
 * copies the archive into the target file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using log4net;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BwcCommunicationLibrary;
using static Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.Define;
using Lorvolin.PRIVATRA.LORVEVEL.UemsDbInterfaceLibrary;
using Unity;
using Windows.Storage;
using Unity.Lifetime;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc
{
 internal partial class Bwc

 {
 /// <summary>
 ///     Export(Config)
 /// </summary>
 private async Task<bool> ExportConfig(List<Tuple<string, byte[]>> configs, IStorageFile outputFile)
 {
 try
 {
 var tmpPath = CommonExtensions.GetTempFileName(CommonMethods.DateTimeNow());
 // The archive path is built next to the temp folder rather than inside it, so the archive is not
 // swept into its own contents.
 var zipPath = tmpPath + "f";
 try
 {
 Directory.CreateDirectory(tmpPath);

 // For .zip and .cloude_zip targets each file name is passed through UpdateMd5 with its bytes;
 // other targets keep the names as given.
 if (outputFile.FileType == ".zip" || outputFile.FileType == ".cloude_zip")
 {
 foreach (var config in configs)
 {
 // 一時フォルダのみ変換する
 await File.WriteAllBytesAsync(Path.Combine(tmpPath, UpdateMd5(config.Item1, config.Item2)),
 config.Item2);
 }
 }
 else
 {
 foreach (var config in configs)
 {
 await File.WriteAllBytesAsync(Path.Combine(tmpPath, config.Item1), config.Item2);
 }
 }

 #pragma warning disable CA1416
 // A .cgz file name selects MGZip. Anything else becomes a standard zip with entries at the root,
 // because the base directory is excluded.
 if (Path.GetExtension(outputFile.Name) == ".cgz")
 {
 MGZip.Compress(tmpPath, zipPath);
 }
 else
 {
 ZipFile.CreateFromDirectory(tmpPath, zipPath, CompressionLevel.Optimal, false);
 }
 #pragma warning restore CA1416
 // The archive is read into memory and written through FileIO, because the target is an
 // IStorageFile rather than a path.
 var outputBuf = await File.ReadAllBytesAsync(zipPath);
 await FileIO.WriteBytesAsync(outputFile, outputBuf);
 return true;
 }
 finally
 {
 // Runs on success and on failure, so temp artifacts are removed either way. Errors from any step
 // reach the outer catch and return false.
 zipPath.DeleteExistFile();
 tmpPath.DeleteExistDirectory();
 }
 }
 catch (Exception ex)
 {
 AppLogger.Error($"{LogSignature} Export config data error.", ex);
 return false;
 }
 }

 /// <summary>
 ///     Export
 /// </summary>
 public async Task<bool> Export(IStorageFolder outputDir, IProgress<float> progress, CancellationToken token)
 {
 var result = true;

 // Returns before the try, so in this case no final progress is reported.
 if (StatusDetail != Define.BwcStatusDetail.ExportWaiting)
 {
 return false;
 }

 StatusDetail = Define.BwcStatusDetail.Exporting;

 try
 {
 // A null folder skips both steps, yet the result stays true.
 if (outputDir != null)
 {
 var dir = await outputDir.CreateFolderAsync(SerialNumber);

 // (argument order of ExportLogAndSetting: settings, log, token, progress)
 var exportLogResult = await ExportLogAndSetting(
 dir,
 _setting.ExportConfig,
 _setting.ExportLog,
 token,
 new Progress<float>(p => progress.Report(p / 3))
 );
 // A failed first step does not stop the event export.
 if (exportLogResult == false)
 {
 result = false;
 }

 // Progress maps into the second third: event p=0.5 reports 1/3+0.5/3=0.5. The finally block then
 // jumps from 2/3 to 1.0.
 var exportEvent = await ExportEvent(
 dir,
 _setting.ExportEventData,
 _setting.ExportEventList,
 _setting.ExportCorruptInfo,
 new Progress<float>(p => progress.Report((1f / 3) + (p / 3))),
 token,
 true
 );
 if (exportEvent == false)
 {
 result = false;
 }
 }
 }
 catch (Exception ex)
 {
 OutputOperationErrorLog(ex, "error", $"{nameof(Export)}");
 StatusError = BwcStatusError.ExportFailed;
 result = false;
 }
 finally
 {
 progress.Report(1.0f);
 }

 return result;
 }

 /// <summary>
 ///     Export(Event)
 /// </summary>
 public async Task<bool> ExportEvent(
 IStorageFolder outputDir,
 bool shouldEvent,
 bool shouldEventList,
 bool shouldCorrupted,
 IProgress<float> progress,
 CancellationToken token,
 bool exportMode = false
 )
 {
 // Dummy or disconnected devices fail before the try, so no progress is reported.
 if (IsDummy || !IsConnected)
 {
 return false;
 }

 // A request for nothing counts as success.
 if (!shouldEvent && !shouldEventList && !shouldCorrupted)
 {
 return true;
 }

 try
 {
 eventManager = App.Container.Resolve<IEventManager>();
 var eventNames = new List<string>();
 // In export mode only events marked Selected are sent; otherwise every listed event is sent.
 if (exportMode)
 {
 var exportEventNames = eventManager.EventList.Where(x => x.Selected).Select(x => x.Name);
 foreach (var exportEventName in exportEventNames)
 {
 eventNames.Add(exportEventName);
 }
 }
 else
 {
 foreach (var eventData in eventManager.EventList)
 {
 eventNames.Add(eventData.Name);
 }
 }

 var selectedEvent = eventNames.ToArray();
 var result = false;

 // The result is set inside the lambda, so it stays false unless ExecuteOperation runs it.
 await ExecuteOperation(async () => result = await LoadEvent(
 selectedEvent,
 shouldEventList,
 shouldEvent,
 shouldCorrupted,
 progress,
 outputDir,
 token
 ), token);
 return result;
 }
 catch (Exception ex)
 {
 OutputOperationErrorLog(ex, "error", $"{nameof(ExportEvent)}");
 StatusError = BwcStatusError.ExportEventFailed;
 return false;
 }
 finally
 {
 progress.Report(1.0f);
 }
 }

 /// <summary>
 ///     Load events: the selected events' files into outputDir (001 GetEvent), with the event list and the anomalies found
 /// </summary>
 private async Task<bool> LoadEvent(string[] selectedEvent, bool shouldEventList, bool shouldEvent, bool shouldCorrupted, IProgress<float> progress, IStorageFolder outputDir, CancellationToken token)
 {
 var events = new List<Tuple<string, long, string>>();
 var corrupts = new List<KeyValuePair<string, string>>();
 // Passing a null folder when shouldEvent is false skips writing event files, while events and
 // corrupts are still filled.
 var result = await GetEventData(events, shouldEvent ? outputDir : null, corrupts, progress, token, selectedEvent, null);
 // A failed fetch returns before either text file is written.
 if (!result.Item1)
 {
 return false;
 }
 if (shouldEventList)
 {
 var file = await outputDir.CreateFileAsync(EVENT_LIST_FILE, CreationCollisionOption.ReplaceExisting);
 // Writes one "name,number" line per event and replaces any existing file.
 await FileIO.WriteTextAsync(file, string.Join(Environment.NewLine, events.Select(x => $"{x.Item1},{x.Item2}")));
 }
 if (shouldCorrupted)
 {
 var file = await outputDir.CreateFileAsync(CORRUPTED_FILE, CreationCollisionOption.ReplaceExisting);
 await FileIO.WriteTextAsync(file, string.Join(Environment.NewLine, corrupts.Select(x => $"{x.Key},{x.Value}")));
 }
 return true;
 }
 }
}
