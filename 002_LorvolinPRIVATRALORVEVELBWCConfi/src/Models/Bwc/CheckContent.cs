/*
 * Validates and summarizes recorded content supplied as (path, size, text) tuples. Entries are
 * grouped by their first path segment, and each group is handled as one folder.
 * CheckContentAnomaly requires one bookmark file per folder whose XML lists files that are present
 * with matching sizes and name prefixes. It then checks the meta files against just the files that
 * bookmark listed, and reports one message per failing folder. GetBookmarkMetaInfo reads the
 * single bookmark of each folder and returns (folder, name, value) rows for start time, duration
 * and classifications. Both read the file's XML text from the tuple's third item.
 */
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc
{
    static class CheckContent
    {
        /// <summary>
        /// Returns file list with a anomaly
        /// </summary>
        /// <param name="contents"></param>
        /// <returns></returns>
        public static List<KeyValuePair<string, string>> CheckContentAnomaly(List<Tuple<string, long, string>> contents)
        {
            // Make dictionary of list having /xxx as key
            Dictionary<string, List<Tuple<string, long, string>>> dcContents = new Dictionary<string, List<Tuple<string, long, string>>>();
            // Groups entries by the text before the first '/', so "A/b.mp4" and "A/c/d.xml" both
            // go under "A"; a path with no '/' becomes a key by itself.
            foreach (var c in contents)
            {
                string key = c.Item1.Split("/").FirstOrDefault();
                if (!dcContents.ContainsKey(key))
                {
                    dcContents.Add(key, new List<Tuple<string, long, string>>());
                }
                dcContents[key].Add(c);
            }

            // Find anomaly
            Dictionary<string, string> dcFolderVsResultMsg = null;
            try
            {
                dcFolderVsResultMsg = new Dictionary<string, string>();
                foreach (var key in dcContents.Keys)
                {
                    try
                    {
                        // Maps bare file names to sizes for the whole folder; two entries with the
                        // same file name in different subfolders make ToDictionary throw, and the
                        // catch below turns that into an "Exception: ..." message for the folder.
                        Dictionary<string, long> dcFileVsSize = dcContents[key].ToDictionary(content => Path.GetFileName(content.Item1), content => content.Item2);
                        Tuple<string, long, string>[] bookMarkFiles = dcContents[key].Where(content => content.Item1.EndsWithXml("b")).ToArray();
                        Tuple<string, long, string>[] metaaFiles = dcContents[key].Where(content => content.Item1.EndsWithXml("m")).ToArray();
                        Tuple<string, long, string>[] av3Files = dcContents[key].Where(content => content.Item1.EndsWith("w.av3")).ToArray();
                        Tuple<string, long, string>[] mp4Files = dcContents[key].Where(content => content.Item1.EndsWith("w.mp4") || content.Item1.EndsWith("w.mp$") || content.Item1.EndsWith("w.mp#")).ToArray();
                        Tuple<string, long, string>[] jpgFiles = dcContents[key].Where(content => content.Item1.EndsWith("p.jpg")).ToArray();
                        // Folders holding none of the recognized kinds are skipped and get no
                        // entry at all, so they never appear in the result.
                        if (bookMarkFiles.Length == 0 && metaaFiles.Length == 0 && av3Files.Length == 0 && mp4Files.Length == 0 && jpgFiles.Length == 0)
                        {
                            continue;
                        }
                        // A folder needs exactly one bookmark; zero or several end the check for
                        // that folder with a message.
                        if (bookMarkFiles.Length == 0)
                        {
                            dcFolderVsResultMsg[key] = "Bookmark file does not exist.";
                            continue;
                        }
                        if (bookMarkFiles.Length >= 2)
                        {
                            dcFolderVsResultMsg[key] = "2 or more bookmark files exist.";
                            continue;
                        }
                        Dictionary<string, long> dcFileVsSizeExtracted;
                        // Checks the bookmark against every file in the folder and collects, in
                        // dcFileVsSizeExtracted, the names and sizes it listed.
                        string result = checkEventAnomaly(bookMarkFiles[0], dcFileVsSize, out dcFileVsSizeExtracted);
                        if (!string.IsNullOrEmpty(result))
                        {
                            dcFolderVsResultMsg[key] = result;
                            continue;
                        }
                        // Meta files are checked only against the files the bookmark listed, so a
                        // file named by a meta file but not by the bookmark is reported as missing
                        // even if it is in the folder. The loop stops at the first failure; with
                        // no meta files, result stays null from the bookmark check.
                        foreach (var bookmarkFile in metaaFiles)
                        {
                            result = checkEventAnomaly(bookmarkFile, dcFileVsSizeExtracted);
                            if (!string.IsNullOrEmpty(result))
                            {
                                break;
                            }
                        }
                        if (!string.IsNullOrEmpty(result))
                        {
                            dcFolderVsResultMsg[key] = result;
                            continue;
                        }
                        // No anomaly
                        dcFolderVsResultMsg[key] = null;
                    }
                    catch (Exception e)
                    {
                        // An exception for one folder becomes that folder's message and the loop
                        // continues with the next folder.
                        dcFolderVsResultMsg[key] = "Exception: " + e.Message;
                    }

                }
            }
            catch (Exception e)
            {
                AppLogger.Error("Content check error.", e);
            }
            // Null values mark folders that passed, so only folders with a message are returned,
            // as (folder, message) pairs.
            return dcFolderVsResultMsg.Where(content => !content.Value.IsNullOrEmpty()).ToList();
        }

        /// <summary>
        /// Overload used for meta files; it discards the collected name-to-size map.
        /// </summary>
        private static string checkEventAnomaly(Tuple<string, long, string> fileInfo, Dictionary<string, long> dcFileVsSize)
        {
            Dictionary<string, long> dcFileVsSizeExtracted;
            return checkEventAnomaly(fileInfo, dcFileVsSize, out dcFileVsSizeExtracted);
        }
        /// <summary>
        /// Parses fileInfo.Item3 as XML and returns null when every listed file passes, otherwise
        /// the first problem as a message. Bookmark files are read under GENERAL/EVENTINFO and
        /// other files under META/F-Info, each with FileList/File children holding an F-Name
        /// element and a size attribute.
        /// </summary>
        private static string checkEventAnomaly(Tuple<string, long, string> fileInfo, Dictionary<string, long> dcFileVsSize, out Dictionary<string, long> dcFileVsSizeExtracted)
        {
            string filePath = fileInfo.Item1;
            bool isBookmarkFile = filePath.ToLower().EndsWithXml("b");
            dcFileVsSizeExtracted = new Dictionary<string, long>();
            try
            {
                string generalElementName = isBookmarkFile ? "GENERAL" : "META";
                string eventInfoElementName = isBookmarkFile ? "EVENTINFO" : "F-Info";
                using (StringReader sr = new StringReader(fileInfo.Item3))
                {
                    // If the root is not the expected element, Element returns null and the next
                    // line throws, which the outer catch reports as "Unexpected file format".
                    XElement doc = XDocument.Load(sr).Element(generalElementName);
                    IEnumerable<XElement> elements = doc.Elements(eventInfoElementName);
                    bool fileExist = false;
                    foreach (XElement element in elements)
                    {
                        XElement fileInfoElement = element.Element("FileList");
                        if (fileInfoElement != null)
                        {
                            foreach (var xfile in fileInfoElement.Elements("File"))
                            {
                                try
                                {
                                    // A missing F-Name or size throws and is reported by the catch
                                    // below; a size that does not parse becomes -1, which then
                                    // fails the size check unless the folder entry is also -1.
                                    string fileName = xfile.Element("F-Name").Value;
                                    Int64 fileSize;
                                    fileSize = Int64.TryParse(xfile.Attribute("size").Value, out fileSize) ? fileSize : -1;
                                    fileExist = true;
                                    // Check file existence
                                    if (!dcFileVsSize.ContainsKey(fileName))
                                    {
                                        return "File not exist - " + fileName + " at " + filePath;
                                    }
                                    // Check file size
                                    if (dcFileVsSize[fileName] != fileSize)
                                    {
                                        return "File size mismatch - " + fileName + " at " + filePath;
                                    }
                                    // Check file name consistency (ts)
                                    if (filePath.Substring(0, 25) != fileName.Substring(0, 25))
                                    {
                                        return "File name mismatch - " + fileName + " and " + filePath;
                                    }
                                    dcFileVsSizeExtracted[fileName] = fileSize; // it's ok if same key exist
                                }
                                catch (Exception e)
                                {

                                    return "Unexpected file format in <File> tag - " + filePath + " >> " + e.Message;
                                }

                            }
                        }
                    }
                    // fileExist is set only after a File entry's name was read, so a document with
                    // no File entries under the expected elements fails here.
                    if (!fileExist)
                    {
                        return "No file information exists - " + filePath;
                    }
                }
            }
            catch (Exception e)
            {
                return "Unexpected file format - " + filePath + " >> " + e.Message;
            }
            return null;
        }

        /// <summary>
        /// Get event list from Bwc files
        /// </summary>
        /// <param name="contents"></param>
        /// <returns></returns>
        public static List<Tuple<string, string, string>> GetBookmarkMetaInfo(List<Tuple<string, long, string>> contents)
        {
            // Rows are (folder key, name, value) with names "RecStartTime", "Duration" and
            // "Classify"; one folder can add several Classify rows.
            List<Tuple<string, string, string>> result = new List<Tuple<string, string, string>>();
            // Make dictionary of list having /xxx as key
            Dictionary<string, List<Tuple<string, long, string>>> dcContents = new Dictionary<string, List<Tuple<string, long, string>>>();
            // Same grouping by first path segment as CheckContentAnomaly.
            foreach (var c in contents)
            {
                string key = c.Item1.Split("/").FirstOrDefault();
                if (!dcContents.ContainsKey(key))
                {
                    dcContents.Add(key, new List<Tuple<string, long, string>>());
                }
                dcContents[key].Add(c);
            }
            // Parse content
            foreach (var key in dcContents.Keys)
            {
                try
                {
                    Tuple<string, long, string>[] bookmarkFiles = dcContents[key].Where(content => content.Item1.EndsWithXml("b")).ToArray();
                    // Folders without exactly one bookmark add no rows.
                    if (bookmarkFiles.Length != 1)
                    {
                        continue;
                    }
                    string generalElementName = "GENERAL";
                    string eventInfoElementName = "EVENTINFO";
                    string bookmarkElementName = "BOOKMARK";
                    using (StringReader sr = new StringReader(bookmarkFiles[0].Item3))
                    {
                        XElement doc = XDocument.Load(sr).Element(generalElementName);

                        var eventInfoElements = doc.Elements(eventInfoElementName);  // スナップショットの場合は存在しない
                        var eventTypeElements = doc.Elements(bookmarkElementName);
                        var bookmarkSnapshotInfoElements = doc.Element("SNAPSHOT");  // イベントの場合は存在しない
                        if (eventInfoElements != null)
                        {
                            // A SNAPSHOT element selects the snapshot form, whose time comes from
                            // its TS child; otherwise times are gathered from the FileList
                            // entries.
                            if (bookmarkSnapshotInfoElements != null)
                            {
                                // Snapshot bookmark
                                string recTime = "";
                                recTime = bookmarkSnapshotInfoElements.Element("TS").Value;
                                // Adjust to common format
                                try
                                {
                                    // Rewrites a TS such as "2020-1-2 3:04:05", with each part
                                    // converted by ToInt, to the zero-padded
                                    // "2020-01-02,03:04:05". A missing '-', ' ' or ':' part throws
                                    // IndexOutOfRangeException, which is logged and leaves recTime
                                    // empty.
                                    var y = recTime.Split('-')[0].ToInt(0);
                                    var m = recTime.Split('-')[1].ToInt(0);
                                    var d = recTime.Split('-')[2].Split(' ')[0].ToInt(0);
                                    var hh = recTime.Split(' ')[1].Split(':')[0].ToInt(0);
                                    var mm = recTime.Split(' ')[1].Split(':')[1].ToInt(0);
                                    var ss = recTime.Split(' ')[1].Split(':')[2].ToInt(0);
                                    recTime = y.ToString("0000") + "-" + m.ToString("00") + "-" + d.ToString("00") + "," + hh.ToString("00") + ":" + mm.ToString("00") + ":" + ss.ToString("00");
                                }
                                catch (Exception e)
                                {
                                    AppLogger.Error("Getting meta from bookmark failed. (invalid timestamp format)", e);
                                    recTime = "";
                                }

                                result.Add(new Tuple<string, string, string>(key, "RecStartTime", recTime));
                                result.Add(new Tuple<string, string, string>(key, "Duration", "")); // Snapshot has no duration info
                            }
                            else
                            {
                                string recTime = "";
                                long recDurationMs = 0;
                                foreach (XElement element in eventInfoElements)
                                {
                                    XElement fileInfoElement = element.Element("FileList");
                                    if (fileInfoElement != null)
                                    {
                                        foreach (var file in fileInfoElement.Elements("File"))
                                        {
                                            // The start time is the first PreST found across all
                                            // EVENTINFO files, while the RecDR values of every
                                            // file are summed.
                                            if (recTime == "" && file.Element("PreST") != null)
                                            {
                                                recTime = file.Element("PreST").Value;
                                            }
                                            if (file.Element("RecDR") != null)
                                            {
                                                string durationString = file.Element("RecDR").Value;
                                                recDurationMs += durationString.ToInt(0);
                                            }
                                        }
                                    }
                                }
                                // The summed RecDR is divided by 90000 to get whole seconds,
                                // dropping any remainder; for example, a total of 2,790,000 gives
                                // 31 seconds, written as "0:00:31".
                                recDurationMs = recDurationMs / 90000;
                                TimeSpan recDuration = new TimeSpan(0, 0, (int)recDurationMs);
                                result.Add(new Tuple<string, string, string>(key, "RecStartTime", recTime));
                                result.Add(new Tuple<string, string, string>(key, "Duration", recDuration.ToString(@"h\:mm\:ss")));
                            }
                        }
                        if (eventTypeElements != null)
                        {
                            // Each BOOKMARK element with an EVENTTYPE child adds one Classify row.
                            foreach (var element in eventTypeElements)
                            {
                                XElement eventTypeElement = element.Element("EVENTTYPE");
                                if (eventTypeElement != null)
                                {
                                    result.Add(new Tuple<string, string, string>(key, "Classify", eventTypeElement.Value));
                                }
                            }
                        }

                    }
                }
                catch (Exception e)
                {
                    AppLogger.Error("Getting meta from bookmark failed.", e);
                    // A failure in any folder discards the rows of all folders, so the caller gets
                    // null rather than a partial list.
                    return null;
                }
            }
            return result;
        }
    }
}
