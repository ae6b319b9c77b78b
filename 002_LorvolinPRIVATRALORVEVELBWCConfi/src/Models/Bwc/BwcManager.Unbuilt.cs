// Left out of the build (see README): BwcManager.cs's UpdateCheckBwcConfig (written against members that exist nowhere:
// ISetting.SetBwcConfigVersions/SelectedConfigVersion, IBwc.UpdateConfig(string)/ResetStatus) and ExportBwcConfigMain
// (an uncalled alternative of BwcOperationExport, which is BwcManager.OperationsAndExport's ExportBwc), moved here unchanged.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;
using Windows.Storage;
using log4net;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using static Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.Define;
using Lorvolin.PRIVATRA.LORVEVEL.IpEasyProtocolLibrary;
using Prism.Mvvm;
using static Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.CommonExtensions;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc
{
    internal partial class BwcManager
    {
        /// <summary>
        /// Ranks the config versions reported by selected devices by how many devices report each
        /// one, most common first. With exactly one version, it applies that version to every
        /// selected device that reports any version. Otherwise it resets the selected devices whose
        /// own version list differs from the ranked list.
        /// </summary>
        public async Task UpdateCheckBwcConfig()
        {
            // Example: devices reporting [A], [A] and [B] give A with count 2 and B with count 1,
            // so the list is A, B. OrderByDescending is stable, so tied versions keep the order in
            // which they were first seen.
            var configVersions = BwcList.Where(x => x.Selected)
                .SelectMany(x => x.ConfigVersions)
                .GroupBy(x => x)
                .Select(g => new { Version = g.Key, Count = g.Count() }).OrderByDescending(x => x.Count).Select(x=>x.Version).ToList();

            _setting.SetBwcConfigVersions = configVersions;

            // An empty list, where no selected device reports a version, takes the else branch.
            // There nothing is reset, because each empty version list equals the empty ranked
            // list.
            if (_setting.SetBwcConfigVersions.Count == 1)
            {
                _setting.SelectedConfigVersion = _setting.SetBwcConfigVersions.First();

                foreach (var bwc in BwcList.Where(x => x.Selected && x.ConfigVersions.Any()))
                {
                    _ = await bwc.UpdateConfig(_setting.SelectedConfigVersion);
                }
            }
            else
            {
                foreach (var bwc in BwcList.Where(x => x.Selected && !x.ConfigVersions.SequenceEqual(configVersions)))
                {
                    bwc.ResetStatus();
                }
            }
        }

        /// <summary>
        /// Exports every selected device, using Export or ExportMain depending on exportMode, and
        /// reports the combined progress of all devices.
        /// </summary>
        public async Task ExportBwcConfigMain(bool exportMode, StorageFolder outputFolder, CancellationToken token, IProgress<float> progress)
        {
            // Each device's share of the total progress. With four selected devices each gets
            // 0.25. With none selected, the float division gives infinity, but the loop below then
            // starts no task.
            var progressRate = 1.0f / BwcList.Count(x => x.Selected);
            var bwcProgressValue = new Dictionary<IBwc, float>();
            // One-slot semaphore: all export tasks start together, but only one export runs at a
            // time.
            using var semaphore = new SemaphoreSlim(1, 1);
            async Task ExportBwcConfigMainInner(IBwc bwc, float rate)
            {
                // Cancellation, whether while waiting for the semaphore or during an export, is
                // swallowed per device, so WhenAll completes normally after a cancel.
                try
                {
                    await semaphore.WaitAsync(token);
                    try
                    {
                        bwcProgressValue.Add(bwc, 0);
                        var p = new Progress<float>(value =>
                        {
                            // Each device's latest value, scaled by its share, replaces its entry,
                            // and the sum of all entries is reported. Example: two devices, each
                            // at 0.5 with a 0.5 share, give 0.25 + 0.25 = 0.5 overall.
                            bwcProgressValue[bwc] = value * rate;
                            progress.Report(bwcProgressValue.Sum(x => x.Value));
                        });
                        if (exportMode)
                        {
                            _ = await bwc.Export(outputFolder, p, token);
                        }
                        else
                        {
                            _ = await bwc.ExportMain(outputFolder, p, token);
                        }
                    }
                    finally
                    {
                        _ = semaphore.Release();
                    }
                }
                catch (OperationCanceledException)
                {
                }
            }

            var exportTasks = new List<Task>();
            foreach (var bwc in BwcList.Where(x => x.Selected))
            {
                exportTasks.Add(ExportBwcConfigMainInner(bwc, progressRate));
            }
            await Task.WhenAll(exportTasks);
        }
    }
}
