/*
 * Refreshes this camera's part of the shared event list. It reads the config from the camera,
 * optionally reads its events, registers the config, and rebuilds one Event per recording folder
 * in the IEventManager taken from the container, then reads the license. A failed read or an
 * exception sleeps 200 ms and tries again, with two attempts in all before false is returned.
 */
using log4net;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Prism.Mvvm;
using Reactive.Bindings;
using Reactive.Bindings.Notifiers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Principal;
using System.Threading;
using System.Threading.Tasks;
using Unity;
using Unity.Injection;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc
{
    internal partial class Bwc : BindableBase, IBwc, IDisposable
    {
        public async Task<bool> UpdateListData(CancellationToken token, bool getEvent)
        {
            AppLogger.Debug("UpdateListData Start.");
            if (IsDummy) return false;
            if (!IsConnected) return false;
            // Two attempts in total: when the second one fails, the loop ends and false is
            // returned.
            int retryCount = 0;
            int interval = 200;
            int maxretries = 2;
            while (retryCount < maxretries)
            {
                try
                {
                    AppLogger.Debug("retrycount: " + retryCount);
                    // The event manager is resolved from the application container on each attempt
                    // and kept in the eventManager field.
                    eventManager = App.Container.Resolve<IEventManager>();
                    List<Tuple<string, byte[]>> outputfiles = new();

                    // Config files are collected into outputfiles, and null is passed for the log
                    // list.
                    var result2 = await _connectionController.GetConfigAndLog(outputfiles, null, token);
                    AppLogger.Debug(result2.Item2);
                    if (!result2.Item1)
                    {
                        AppLogger.Debug("get config error");
                        OutputOperationErrorLog(null, "get config error", nameof(UpdateListData));
                        // Thread.Sleep blocks the calling thread for 200 ms before the next
                        // attempt.
                        Thread.Sleep(interval);
                        retryCount++;
                        continue;
                    }
                    else
                    {
                        AppLogger.Debug("get config finish");
                    }

                    List<Tuple<string, long, string>> filelists = new();
                    List<KeyValuePair<string, string>> corruptedlists = new();
                    List<Tuple<string, string, string>> fileInformations = new();
                    if (getEvent)
                    {
                        // No output folder, progress or event selection is passed; corrupted pairs
                        // go into corruptedlists and bookmark metadata into fileInformations.
                        var result = await GetEventData(filelists, null, corruptedlists, null, token, null, fileInformations);
                        AppLogger.Debug(result.Item2);
                        if (!result.Item1)
                        {
                            AppLogger.Debug("get event error");
                            OutputOperationErrorLog(null, "get event error", nameof(UpdateListData));
                            Thread.Sleep(interval);
                            retryCount++;
                            continue;
                        }
                        else
                        {
                            AppLogger.Debug("get event finish");
                        }
                    }
                    // An empty config read skips registration without failing the attempt.
                    if (outputfiles.Count > 0)
                    {
                        if (await Config.RegistConfig(outputfiles, null))
                            SetListConfigData();
                    }
                    AppLogger.Debug("Config data reflected.");
                    if (getEvent)
                    {
                        // this camera's earlier entries go first, so that a new read does not list its events twice
                        foreach (var old in eventManager.EventListMaster.Where(x => x.SerialNumber == SerialNumber).ToList())
                        {
                            eventManager.EventListMaster.Remove(old);
                        }
                        // Records counts distinct first path segments; for example A/1w.mp4,
                        // A/2w.mp4 and B/x.jpg give 2, and each folder ending in _summary.xml is
                        // subtracted below.
                        Records = filelists.GroupBy(x => x.Item1.Split("/").FirstOrDefault()).Count();
                        AppLogger.Debug("Creating event list.");
                        // Tuples sort by folder, then key, then value, which fixes which
                        // RecStartTime and Duration entry is read last and the order of the joined
                        // Classify values.
                        fileInformations.Sort();
                        foreach (var group in filelists.GroupBy(x => x.Item1.Split("/").FirstOrDefault()))
                        {
                            if (group.Key.EndsWith("_summary.xml"))
                            {
                                Records--;
                                continue;
                            }
                            string recstart = "";
                            foreach (var item in fileInformations.Where(x => x.Item1 == group.Key && x.Item2 == "RecStartTime"))
                            {
                                recstart = item.Item3;
                            }
                            // recstart is parsed as year-month-day, then a comma, then
                            // hour:minute:second.
                            var ry = recstart.Split('-')[0].ToInt(0);
                            var rm = recstart.Split('-')[1].ToInt(0);
                            var rd = recstart.Split('-')[2].Split(',')[0].ToInt(0);
                            var rh = recstart.Split(',')[1].Split(':')[0].ToInt(0);
                            var ri = recstart.Split(',')[1].Split(':')[1].ToInt(0);
                            var rs = recstart.Split(',')[1].Split(':')[2].ToInt(0);
                            // The parsed value has Unspecified kind, so ToLocalTime treats it as
                            // UTC and shifts it to local time before it is formatted in en-US
                            // style.
                            DateTime trecstart = new DateTime(ry, rm, rd, rh, ri, rs);
                            trecstart = trecstart.ToLocalTime();
                            recstart = trecstart.ToString("M/d/yyyy h:mm:ss tt", new System.Globalization.CultureInfo("en-US"));
                            string duration = "";
                            foreach (var item in fileInformations.Where(x => x.Item1 == group.Key && x.Item2 == "Duration"))
                            {
                                duration = item.Item3;
                            }
                            // filecount counts the files in this folder that end in w.mp4; a
                            // folder with none counts its p.jpg files instead.
                            var filecount = filelists.Where(x => x.Item1.EndsWith("w.mp4")).Where(x => x.Item1.Split("/").FirstOrDefault() == group.Key).Count();
                            if (filecount == 0)
                            {
                                filecount = filelists.Where(x => x.Item1.EndsWith("p.jpg")).Where(x => x.Item1.Split("/").FirstOrDefault() == group.Key).Count();
                            }

                            string classify = "";
                            // Duplicate Classify tuples are dropped by Distinct, and the remaining
                            // values are joined with a comma and a space.
                            foreach (var item in fileInformations.Where(x => x.Item1 == group.Key && x.Item2 == "Classify").Distinct())
                            {
                                if (classify != "")
                                    classify += ", ";
                                classify += item.Item3;
                            }
                            bool issend = false;
                            // issend is true when the folder appears as a key in corruptedlists.
                            foreach (var pair in corruptedlists)
                            {
                                issend = issend || (pair.Key == group.Key);
                            }
                            eventManager.EventListMaster.Add(new Event(SerialNumber, group.Key, recstart, duration, filecount, classify, issend));
                        }
                        // Corrupteds counts distinct folder keys among the corrupted pairs, not
                        // the pairs themselves.
                        Corrupteds = corruptedlists.GroupBy(x => x.Key).Count();
                    }
                    // An exception while reading the license also retries the whole update, which
                    // removes and rebuilds this camera's entries again.
                    string tmplicense = await _connectionController.GetLicense(token);
                    License = tmplicense;
                    return true;
                }
                catch (Exception e)
                {
                    AppLogger.Debug("Exception in UpdateListData: " + e);
                    OutputOperationErrorLog(e, "error", nameof(UpdateListData));
                    Thread.Sleep(interval);
                    retryCount++;
                    continue;
                }
            }
            AppLogger.Debug("retry over");
            return false;
        }
    }
}
