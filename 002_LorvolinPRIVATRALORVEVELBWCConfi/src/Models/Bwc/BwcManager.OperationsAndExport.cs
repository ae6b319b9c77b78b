/*
 * Runs operations over the cameras in BwcList. BwcOperation calls startEvent on every selected
 * BWC, runs operateEvent on each of them either one after another or all at once, and calls
 * finishEvent at the end. Authentication uses AuthenticateBwc directly, while factory
 * initialization and export go through BwcOperation. Each public operation reads the token of
 * _operationCancelTokenSource when it starts, so a later BwcOperationCancel cancels it. Factory
 * initialization then passes to CheckRebootBwc, and export writes the data of all selected cameras
 * into one new timestamped folder, with at most ten cameras exporting at once.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using static Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.Define;
using Prism.Mvvm;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Windows.Storage;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc
{
    /// <summary>
    /// BWCの管理をするクラス
    /// </summary>
    internal partial class BwcManager : BindableBase, IBwcManager, IDisposable
    {
        /// <summary>
        /// BWCを認証する
        /// </summary>
        private static async Task<bool> AuthenticateBwc(IBwc bwc, string id, string pass, string uuid, bool shouldTimeSync, CancellationToken token)
        {
            // An empty id, password or UUID returns false before the camera is contacted.
            if (id.IsNullOrEmpty() || pass.IsNullOrEmpty() || uuid.IsNullOrEmpty())
            {
                return false;
            }
            if (!await bwc.Authenticate(id, pass, uuid, token))
            {
                return false;
            }
            // The camera's list data is refreshed only after authentication succeeds. A failed or
            // skipped time sync does not change the result, which is still true.
            await bwc.UpdateListData(token, true);
            if (shouldTimeSync)
            {
                if (await bwc.SyncDate(token))
                {
                    bwc.FinishSync();
                }
            }
            return true;
        }

        /// <summary>
        /// startEvent runs for every selected BWC before any operation starts. Each BWC is given
        /// 1/list.Count as its share, for example 0.25 with four selected. With asynchronous set,
        /// every operation is started before any is awaited. Otherwise each one is awaited in turn,
        /// so an exception stops the BWCs that follow.
        /// </summary>
        private async Task BwcOperation(Action<IBwc> startEvent, Action<IBwc> finishEvent, Func<IBwc, float, Task> operateEvent, CancellationToken token, bool asynchronous = false)
        {
            // The selection is copied once here, so a selection change during the run has no
            // effect on it.
            List<IBwc> list = this.BwcList.Where((IBwc bwc) => bwc.Selected).ToList();
            list.ForEach(delegate (IBwc bwc)
            {
                startEvent(bwc);
            });
            try
            {
                List<Task> taskList = new List<Task>();
                foreach (IBwc bwcTmp in list)
                {
                    // Cancellation is checked only before each BWC is started. BWCs that were
                    // never started still get finishEvent in the finally block.
                    if (token.IsCancellationRequested)
                    {
                        break;
                    }
                    Func<Task> operate = async delegate
                    {
                        await operateEvent(bwcTmp, 1f / list.Count);
                        finishEvent(bwcTmp);
                    };
                    Task task = operate();
                    if (asynchronous)
                    {
                        taskList.Add(task);
                    }
                    else
                    {
                        await task;
                    }
                }
                // In sequential mode taskList stays empty, so this completes at once.
                await Task.WhenAll(taskList);
            }
            finally
            {
                // This runs on success, failure and cancellation alike. A BWC whose operation has
                // already finished gets finishEvent a second time here, so each finishEvent passed
                // in must be safe to call twice for one BWC.
                list.ForEach(delegate (IBwc bwc)
                {
                    finishEvent(bwc);
                });
            }
        }

        public async Task<bool> BwcOperationAuthenticate(IBwc bwc, string id, string pass)
        {
            CancellationToken token = this._operationCancelTokenSource.Token;
            bool result = false;
            try
            {
                // The UUID and the auto time-sync flag come from the settings at call time.
                result = await AuthenticateBwc(bwc, id, pass, this._setting.GetUUID(), this._setting.AutoTimeSync, token);
            }
            catch (Exception ex)
            {
                // Any exception, cancellation included, is logged and reported as false.
                AppLogger.Error("BWC Authentication error.", ex);
            }
            return result;
        }

        public async Task<ErrorCode> BwcOperationFactoryInitialize(IProgress<float> progress)
        {
            ErrorCode result;
            CancellationToken token = this._operationCancelTokenSource.Token;
            try
            {
                // The finish callback is empty because the reset is completed in CheckRebootBwc
                // through FinishFactoryInitialize. The resets run in parallel on the thread pool,
                // and progress is not passed in, so the whole progress bar belongs to the reboot
                // check.
                await this.BwcOperation(delegate (IBwc bwc)
                {
                    bwc.ClearStatusDetail();
                }, delegate (IBwc _)
                {
                }, (IBwc bwc, float y) => Task.Run(delegate
                {
                    return bwc.FactoryReset(token);
                }), token, true);
                // This continues only if some BWC now has the FactoryInitializing status.
                // Otherwise CheckRebootBwc returns None without waiting.
                result = await this.CheckRebootBwc(BwcStatusDetail.FactoryInitializing, delegate (IBwc bwc)
                {
                    bwc.FinishFactoryInitialize();
                }, progress, token);
            }
            catch (Exception ex)
            {
                // Only failures raised by the reset phase get here, because CheckRebootBwc reports
                // its own errors through its return value.
                AppLogger.Error("BWC factory reset error.", ex);
                if (progress != null)
                {
                    progress.Report(1f);
                }
                result = ErrorCode.Error;
            }
            return result;
        }

        public async Task BwcOperationExport(Func<Task<bool>> overwriteEvent, IProgress<float> progress, bool exportMode)
        {
            CancellationToken token = this._operationCancelTokenSource.Token;
            try
            {
                // exportMode chooses between the two configured output folders. If the chosen
                // folder is unset, the method returns at once, and the finally block still reports
                // 1.
                if (exportMode)
                {
                    if (_setting.ExportOutputFolder == null)
                    {
                        return;
                    }
                }
                else if (_setting.ExportMainOutputFolder == null)
                {
                    return;
                }
                // The name has minute resolution, so two exports within the same minute produce
                // the same name.
                string folderName = "ExportData_" + CommonMethods.DateTimeNow().ToString("yyyyMMddHHmm");
                StorageFolder outputFolder = null;
                if (exportMode)
                {
                    bool folderReplace;
                    try
                    {
                        // Any failure of this create, a name collision included, leads to the
                        // overwrite prompt. If overwriteEvent returns false, outputFolder stays
                        // null and nothing is exported.
                        outputFolder = await _setting.ExportOutputFolder.CreateFolderAsync(folderName, CreationCollisionOption.FailIfExists);
                        folderReplace = false;
                    }
                    catch
                    {
                        folderReplace = true;
                    }
                    if (folderReplace)
                    {
                        if (await overwriteEvent())
                        {
                            outputFolder = await _setting.ExportOutputFolder.CreateFolderAsync(folderName, CreationCollisionOption.ReplaceExisting);
                        }
                    }
                }
                else
                {
                    bool folderReplace;
                    try
                    {
                        outputFolder = await _setting.ExportMainOutputFolder.CreateFolderAsync(folderName, CreationCollisionOption.FailIfExists);
                        folderReplace = false;
                    }
                    catch
                    {
                        folderReplace = true;
                    }
                    if (folderReplace)
                    {
                        if (await overwriteEvent())
                        {
                            outputFolder = await _setting.ExportMainOutputFolder.CreateFolderAsync(folderName, CreationCollisionOption.ReplaceExisting);
                        }
                    }
                }
                if (outputFolder != null)
                {
                    // At most ten BWCs run Export at the same time. The rest wait at WaitAsync,
                    // and their status already shows as exporting because startEvent ran first.
                    SemaphoreSlim semaphore = new SemaphoreSlim(10);
                    try
                    {
                        // This holds the latest progress of each BWC that has reported.
                        // Progress<T> runs its callback through the synchronization context it
                        // captured, and the dictionary is changed only inside that callback.
                        Dictionary<IBwc, float> bwcProgressValue = new Dictionary<IBwc, float>();
                        await this.BwcOperation(delegate (IBwc bwc)
                        {
                            bwc.StartExport();
                        }, delegate (IBwc bwc)
                        {
                            bwc.FinishExport();
                        }, async delegate (IBwc bwc, float x)
                        {
                            await semaphore.WaitAsync();
                            try
                            {
                                // x is this BWC's share, 1/list.Count. With one BWC, step = 1/150
                                // and an average of 0.5 reports 74/150 + 1/150 = 0.5.
                                float progress_step = x / 150f;
                                Progress<float> progress2 = new Progress<float>(delegate (float _x)
                                {
                                    bwcProgressValue[bwc] = _x;
                                    float progress_all = 0f;
                                    int num = 0;
                                    using (Dictionary<IBwc, float>.ValueCollection.Enumerator enumerator = bwcProgressValue.Values.GetEnumerator())
                                    {
                                        while (enumerator.MoveNext())
                                        {
                                            float value = enumerator.Current;
                                            // Entries that have reached 1 are left out of the
                                            // average, so finished BWCs do not hold it up. When
                                            // every entry is finished, num is 0 and only
                                            // progress_step is reported.
                                            if (value < 1f)
                                            {
                                                progress_all += value;
                                                num++;
                                            }
                                        }
                                    }
                                    bool flag = 0 < num;
                                    if (flag)
                                    {
                                        progress_all /= (float)num;
                                    }
                                    IProgress<float> progress3 = progress;
                                    if (progress3 == null)
                                    {
                                        return;
                                    }
                                    progress3.Report(progress_step * 148f * progress_all + progress_step);
                                });
                                // A failed export is logged, and the other BWCs carry on.
                                if (!await bwc.Export(outputFolder, progress2, this._operationCancelTokenSource.Token))
                                {
                                    AppLogger.Error("BWC export has failed. id : " + (bwc.SerialNumber ?? ""));
                                }
                                ((IProgress<float>)progress2).Report(1f);
                            }
                            finally
                            {
                                // The release is in finally so that a throwing export cannot keep
                                // a slot and stall the BWCs still waiting.
                                semaphore.Release();
                            }
                        }, token, true);
                    }
                    finally
                    {
                        if (semaphore != null)
                        {
                            semaphore.Dispose();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and not rethrown, so the caller gets no error result.
                AppLogger.Error("BWC Export error.", ex);
            }
            finally
            {
                if (progress != null)
                {
                    progress.Report(1f);
                }
            }
        }
    }
}
