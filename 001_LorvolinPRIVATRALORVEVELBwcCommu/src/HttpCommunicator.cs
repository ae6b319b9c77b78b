/*
 * Talks HTTPS to a device at a given IP address through two shared HttpClient instances that
 * differ only in timeout: one for ordinary calls and one for firmware uploads. Every public
 * operation runs on a pool thread through Task.Run. The export, import and event operations first
 * get a session key from GetSession and hash it with a seed into a session ID. That ID is the path
 * segment in the URL templates. The private extension helpers block on async HttpClient calls with
 * .Result, throw on non-success status codes and escape '#' before building a Uri.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using ObfuscatedLibrary;

using Windows.Storage;


namespace Lorvolin.PRIVATRA.LORVEVEL.BwcCommunicationLibrary
{
    static class HttpCommunicator
    {
        /// <summary>
        /// Port 444 is used for config and log export and for config import. HTTP_SDCARD_PORT is
        /// used for firmware import, event files and the license.
        /// </summary>
        private const int HTTP_RAM_PORT = 444;
        private const int HTTP_SDCARD_PORT = 443;
        private const string HTTP_PROTOROL = "https";
        private const string HTTP_USER_AGENT = "BWCConfigurationTool";
        /// <summary>
        /// In the URL templates, {0} is the IP, {1} the port, {2} the session ID and {3} a file
        /// name. GetConfigAndLog passes an empty {3} to GET_EXPORT to get the file list.
        /// </summary>
        private const string GET_SESSION = HTTP_PROTOROL + "://{0}:{1}/GetSession";
        private const string GET_EXPORT = HTTP_PROTOROL + "://{0}:{1}/{2}/export/{3}";
        private const string GET_FILELIST = HTTP_PROTOROL + "://{0}:{1}/{2}/slot0/data:WT:filelist";
        private const string GET_EVENT = HTTP_PROTOROL + "://{0}:{1}/{2}/slot0/data/{3}";
        private const string SET_IMPORT = HTTP_PROTOROL + "://{0}:{1}/{2}/import/{3}";
        private const string SET_FIRM_IMPORT = HTTP_PROTOROL + "://{0}:{1}/{2}/slot0/import/{3}";
        private const string GET_LICENSE = HTTP_PROTOROL + "://{0}:{1}/license.txt";

        /// <summary>
        /// Ordinary requests time out after 100 s; httpFirmup allows 300 s for firmware uploads.
        /// </summary>
        private const int HTTP_TIMEOUT_MS = 100 * 1000;
        private const int HTTP_FIRMUP_TIMEOUT_MS = 300 * 1000;

        private static readonly HttpClient http;
        private static readonly HttpClient httpFirmup;
      
        /// <summary>
        /// Shared by both clients. Each client is created with disposeHandler: false, so disposing
        /// a client leaves this handler open. Proxy use is off, so requests go straight to the
        /// device address.
        /// </summary>
        public static HttpClientHandler _httpClientHandler = new HttpClientHandler()
        {
            // セッションID取得のために、やむなく検証を無効にしている。
            // 本来は、証明書検証を行うことによって、MITM攻撃を防止すべき。
            ServerCertificateCustomValidationCallback = (message, cert, chain, errors) => { return true; },
            UseProxy = false,
        };


        /// <summary>
        /// This static reference keeps the single Destructor reachable for as long as the class's
        /// statics live.
        /// </summary>
        static readonly Destructor _destructor = Destructor.GetInstance();

        /// <summary>
        /// A static class cannot declare a finalizer, so this helper's finalizer disposes both
        /// shared HttpClients instead. The private constructor and single static instance mean only
        /// one such finalizer exists.
        /// </summary>
        sealed class Destructor
        {
            ~Destructor()
            {
                (http as IDisposable).Dispose();
                (httpFirmup as IDisposable).Dispose();
            }

            private Destructor()
            {
            }

            public static Destructor GetInstance()
            {
                return instance;
            }

            private static Destructor instance = new Destructor();
        } 


        /// <summary>
        /// Runs once before first use, so both clients exist before any method below runs. Both
        /// share _httpClientHandler, and with it its settings and connections, and both send the
        /// same User-Agent.
        /// </summary>
        static HttpCommunicator() {
            http = new HttpClient(_httpClientHandler, disposeHandler: false);
            http.Timeout = TimeSpan.FromMilliseconds(HTTP_TIMEOUT_MS);
            http.DefaultRequestHeaders.Add("User-Agent", HTTP_USER_AGENT);

            httpFirmup = new HttpClient(_httpClientHandler, disposeHandler: false);
            httpFirmup.Timeout = TimeSpan.FromMilliseconds(HTTP_FIRMUP_TIMEOUT_MS);
            httpFirmup.DefaultRequestHeaders.Add("User-Agent", HTTP_USER_AGENT);
        }


        // Get Config and Log
        public static Task<Tuple<bool, string>> GetConfigAndLog(this IPAddress ipAddress, List<Tuple<string, byte[]>> configs, List<Tuple<string, byte[]>> logs, CancellationToken token, HttpClientHandler httpClientHandler) {
            // Downloads the export file list, then each listed file. Names starting with "config"
            // go into configs and all others into logs. Passing null for either list skips that
            // kind of file. Cancellation stops the loop but still returns true with whatever was
            // collected so far.
            return Task.Run(() => {
                string ret = "";
                Tuple<string, string> sessionKeyRet = http.GetSessionId(ipAddress, HTTP_RAM_PORT, token);
                string sessionKey = sessionKeyRet.Item1;
                // Keeps the GetSessionId attempt log so a failed return can report it.
                ret += sessionKeyRet.Item2;
                if (sessionKey.IsNullOrEmpty()) { return new Tuple<bool, string>(false, ret); }
                string fileList = http.GetRequestString(string.Format(GET_EXPORT, ipAddress.ToString(), HTTP_RAM_PORT.ToString(), sessionKey, ""), token);
                if (fileList.IsNullOrEmpty()) { return new Tuple<bool, string>(false, ret); }
                // Splitting on '\n' keeps empty entries, so a trailing newline yields a final ""
                // that the check below skips.
                foreach (string filename in fileList.Split('\n', StringSplitOptions.None))
                {
                
                    if (token.IsCancellationRequested) { break; }

                    // Trimming dots skips entries that are empty or made only of dots, such as "."
                    // and "..".
                    if (!filename.Trim('.').IsNullOrEmpty())
                    {
                        if (
                        ((filename.StartsWith("config") && configs != null) ||
                         (!filename.StartsWith("config") && logs != null)))
                        {
                            var stream = http.GetRequestStream(string.Format(GET_EXPORT, ipAddress.ToString(), HTTP_RAM_PORT.ToString(), sessionKey, filename), token);
                            using (stream)
                            {
                                if (stream != null) {
                                    if (filename.StartsWith("config"))
                                    {
                                        configs.Add(new Tuple<string, byte[]>(filename, stream.ToByteArray()));
                                    }
                                    else {
                                        logs.Add(new Tuple<string, byte[]>(filename, stream.ToByteArray()));
                                    }
                                }
                            }
                        }
                    }
                }
                // The success result carries an empty text, not the session log gathered above.
                return new Tuple<bool, string>(true,"");
            });
        }


        // Set File
        public static Task<bool> SetFile(this IPAddress ipAddress, List<Tuple<string, byte[]>> files, bool isConfig, CancellationToken token, HttpClientHandler httpClientHandler) {
            // Uploads the files in order. With isConfig the upload uses port 444, the import
            // template and the 100 s client. Otherwise it uses port 443, the slot0 import template
            // and the 300 s client. A failed POST throws and faults the task; cancellation stops
            // between files and still returns true.
            return Task.Run(() => {
                int port = isConfig ? HTTP_RAM_PORT : HTTP_SDCARD_PORT;
                string command = isConfig ? SET_IMPORT : SET_FIRM_IMPORT;
                // The session is opened on the same client that will post, so firmware uploads use
                // the longer timeout from the first request.
                string sessionKey = isConfig ? http.GetSessionId(ipAddress, port, token).Item1 : httpFirmup.GetSessionId(ipAddress, port, token).Item1;
                if (sessionKey.IsNullOrEmpty()) { return false; }
                foreach (var file in files) {
                    if (token.IsCancellationRequested) { break; }
                    // Config files are renamed by UpdateMd5 so the name carries the content hash,
                    // e.g. "net_1234.xml" becomes "net_" + the 32-hex MD5 of its bytes + ".xml".
                    string name = isConfig ? file.Item1.UpdateMd5(file.Item2) : file.Item1;
                    if (isConfig)
                    {
                        if (!http.PostRequest(string.Format(command, ipAddress.ToString(), port.ToString(), sessionKey, name), file.Item2, token))
                        {
                            throw new HttpRequestException("Post request error.");
                        }
                    }
                    else {
                        if (!httpFirmup.PostRequest(string.Format(command, ipAddress.ToString(), port.ToString(), sessionKey, name), file.Item2, token))
                        {
                            throw new HttpRequestException("Post request error.");
                        }
                    }
                }
                return true;
            }); 
        }


        // Get Event
        public static Task<Tuple<bool, string>> GetEvent(this IPAddress ipAddress, IStorageFolder outputDir, List<Tuple<string, long, string>> events, CancellationToken token, IProgress<float> progress, HttpClientHandler httpClientHandler, string[] selectedEvent)
        {
            // Lists the files on the event slot. For each entry it opens a fresh session, reads
            // the size with HEAD and may save the file under outputDir. It then adds (name, size,
            // XML text) to events. Progress rises by 1/(n+1) per attempt, and the finally reports
            // 1 even if an exception escapes.
            return Task.Run(() => 
            {
                string fileList = "";
                string ret = "";
                Tuple<string, string> sessionKeyRet = http.GetSessionId(ipAddress, HTTP_SDCARD_PORT, token);
                string sessionKey = sessionKeyRet.Item1;
                ret += sessionKeyRet.Item2;
                if (sessionKey.IsNullOrEmpty()) { return new Tuple<bool, string>(false, ret); }
                fileList = http.GetRequestString(string.Format(GET_FILELIST, ipAddress.ToString(), HTTP_SDCARD_PORT.ToString(), sessionKey), token);
                // Only null stops here; an empty string goes on and yields a single empty entry.
                if (fileList == null) { return new Tuple<bool, string>(false, ret); }
                
                try
                {
                    int progressCount = 0;
                    string[] filenames = fileList.Split('\n', StringSplitOptions.None);
                    // Leading slashes are removed so names are relative, e.g. "/A/b.xml" becomes
                    // "A/b.xml".
                    foreach (string filename in filenames.Select(x => x.TrimStart('/')))
                    {
                        // Each entry gets up to four attempts. On any exception the catch waits 20
                        // s, and the fourth failure (retryCount already 3) throws. Every attempt,
                        // retries included, starts by getting a new session ID.
                        int retryCount = 0;
                        while(true)
                        {
                            try
                            {
                                sessionKeyRet = http.GetSessionId(ipAddress, HTTP_SDCARD_PORT, token);
                                sessionKey = sessionKeyRet.Item1;
                                if (sessionKey.IsNullOrEmpty()) { return new Tuple<bool, string>(false, ret); }
                                // Cancellation only leaves the retry loop for this entry; the next
                                // entry fetches a session again before checking the token.
                                if (token.IsCancellationRequested) { break; }
                                progressCount++;
                                // This is counted before the skip check, so empty entries advance
                                // progress too. Without retries, 3 names give 0.25, 0.5 and 0.75,
                                // then 1 from the finally. Each retry attempt also increments the
                                // count.
                                progress?.Report((float)progressCount / (filenames.Length + 1));
                                if (filename.Trim('.').IsNullOrEmpty()) { break; }
                                var uri = string.Format(GET_EVENT, ipAddress.ToString(), HTTP_SDCARD_PORT.ToString(), sessionKey, filename);
                                // HeadRequest returns the Content-Length, or -1 when it is missing
                                // or unreadable. Only entries with a size of 0 or more are
                                // recorded.
                                var size = http.HeadRequest(uri, token);
                                if (size >= 0) {
                                    string xmlStr = "";
                                    bool isCheck = false;
                                    // isCheck becomes true when the entry's first path segment
                                    // equals any selected name, e.g. "A/b.xml" with {"A"}. With a
                                    // null selection nothing is saved to disk.
                                    if (selectedEvent != null) {
                                        foreach (var target in selectedEvent)
                                        {
                                            isCheck = isCheck || (filename.Split('/').FirstOrDefault() == target);
                                        }
                                    }
                                    
                                    // Only selected entries are written to outputDir. Other
                                    // entries still have their text read into memory when the name
                                    // ends in .xml.
                                    if (outputDir != null && isCheck) {
                                        string[] paths = filename.Split('/');
                                        IStorageFolder folder = outputDir;
                                        // Only one folder level is built: the first segment
                                        // becomes a subfolder and the last becomes the file name.
                                        // For "A/B/c.xml" the file lands in A as c.xml.
                                        if (1 < paths.Length)
                                        {
                                            try
                                            {
                                                // .Result wraps the FileNotFoundException for a
                                                // missing folder in an AggregateException, and that
                                                // case triggers creating the folder.
                                                folder = outputDir.GetFolderAsync(paths.FirstOrDefault()).AsTask().Result;
                                            }
                                            catch (AggregateException e)
                                            {
                                                if (e.InnerException is FileNotFoundException)
                                                {
                                                    folder = outputDir.CreateFolderAsync(paths.FirstOrDefault()).AsTask().Result;
                                                }
                                                else {
                                                    throw e;
                                                }
                                            }
                                        }
                                        // ReplaceExisting overwrites any earlier download of the
                                        // same name. The text is returned only for .xml names;
                                        // otherwise xmlStr stays empty.
                                        xmlStr = http.GetRequestToFile(uri, folder.CreateFileAsync(paths.LastOrDefault(), CreationCollisionOption.ReplaceExisting).AsTask().Result, filename.EndsWithXml(), token);
                                    }
                                    else if (filename.EndsWithXml()) {
                                        xmlStr = http.GetRequestString(uri, token);
                                    }

                                    // The entry is added only after its download finishes, so an
                                    // entry that needed retries is still recorded once.
                                    events.Add(new Tuple<string, long, string>(filename, size, xmlStr));
                                }
                                break;
                            }
                            catch
                            {
                                // With the token cancelled, any failure becomes
                                // OperationCanceledException at once instead of waiting and
                                // retrying.
                                if (token.IsCancellationRequested) { throw new OperationCanceledException(); }
                                Thread.Sleep(20000);
                                if (2 < retryCount++) {
                                    throw new Exception();
                                }
                            }
                        }
                    }
                }
                finally
                {
                    // Reports completion whether the loop finished, returned early or threw.
                    progress?.Report(1);
                }

                // The success text holds the log from the first session request.
                return new Tuple<bool, string>(true, ret);
            });
        }

        // Get License
        public static Task<string> GetLicense(this IPAddress ipAddress, CancellationToken token, HttpClientHandler httpClientHandler) {
            // Fetches license.txt on port 443 without a session; failures throw from
            // GetRequestStream and fault the task.
            return Task.Run(() => {
                return http.GetRequestString(string.Format(GET_LICENSE, ipAddress.ToString(), HTTP_SDCARD_PORT.ToString()),token);
            });
        }

        // Get Session ID
        private static Tuple<string, string> GetSessionId(this HttpClient http, IPAddress ipAddress, int port, CancellationToken token)
        {
            // Tries up to 5 times with 200 ms pauses; an empty reply or any exception counts as a
            // failed attempt, and each attempt adds a log line. The first non-empty reply is
            // hashed into the session ID and returned with the log. After 5 failures it throws
            // with the whole log in the message. A cancelled token makes each request throw, and
            // those failures are retried like any other.
            int retryCount = 0;
            int interval = 200;
            int count = 5;
            string ret = "";
            while (retryCount < count)
            {
                try
                {
                    ret += "GetSessionId retrycount: " + retryCount.ToString() + Environment.NewLine;
                    string sessionKey = http.GetRequestString(string.Format(GET_SESSION, ipAddress.ToString(), port.ToString()), token);
                    if (sessionKey.IsNullOrEmpty())
                    {
                        ret += "sessionKey is null or empty" + Environment.NewLine;
                        Thread.Sleep(interval);
                        retryCount++;
                        continue;
                    }
                    return new Tuple<string, string>(sessionKey.ToSessionId(), ret);
                }
                catch (Exception e)
                {
                    ret += "Exception. " + e.Message + Environment.NewLine;
                    Thread.Sleep(interval);
                    retryCount++;
                    continue;
                }
            }
            throw new Exception("GetSessionId retry over. " + ret);
        }


        // Get Request String
        private static string GetRequestString(this HttpClient http, string uri, CancellationToken token)
        {
            // Returns null only if the stream is null; HTTP failures throw from GetRequestStream.
            // Disposing the reader also closes the stream.
            string ret = null;
            using (var stream = http.GetRequestStream(uri, token))
            {
                if (stream != null) {
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        ret = reader.ReadToEnd();
                    }
                }
            }
            return ret;
        }

        // Get Request
        private static Stream GetRequestStream(this HttpClient http, string uri, CancellationToken token)
        {
            // The caller owns the returned stream and must dispose it.
            var req = new HttpRequestMessage
            {
                Method = HttpMethod.Get,
                RequestUri = new Uri(uri.Escape()),
            };

            // The default completion option buffers the whole body before .Result returns.
            // Blocking wraps timeouts and cancellation in AggregateException.
            var res = http.SendAsync(req, token).Result;
            if (res.IsSuccessStatusCode)
                return res.Content.ReadAsStreamAsync().Result;

            throw new Exception("HTTP GET failed : " + res.StatusCode.ToString());
        }

        // Get Request(file)
        private static string GetRequestToFile(this HttpClient http, string uri, IStorageFile outputFile, bool shouldReturn, CancellationToken token)
        {
            var req = new HttpRequestMessage
            {
                Method = HttpMethod.Get,
                RequestUri = new Uri(uri.Escape()),
            };

            // ResponseHeadersRead returns once the headers arrive, so the body is copied to disk
            // in 81920-byte chunks rather than buffered whole in memory.
            using (var res = http.SendAsync(req, HttpCompletionOption.ResponseHeadersRead, token).Result)
            {
                if (res.IsSuccessStatusCode)
                {

                    using (var inputStream = res.Content.ReadAsStreamAsync().Result)
                    using (var outputStream = outputFile.OpenStreamForWriteAsync().Result)
                    {
                        inputStream.CopyToAsync(outputStream,81920, token).Wait();
                    }

                    // The text is read back from the written file only when asked, which callers
                    // do for .xml names.
                    if (shouldReturn)
                    {
                        return FileIO.ReadTextAsync(outputFile).AsTask().Result;
                    }
                }
                else
                    throw new Exception("HTTP GET(file) failed : " + res.StatusCode.ToString());
            }
            // Reached only on success when no text was requested.
            return "";
        }

        // Post Request
        private static bool PostRequest(this HttpClient http, String url, byte[] data, CancellationToken token)
        {
            // Posts the bytes as application/octet-stream. It returns true on success and throws
            // otherwise, so it never returns false.
            var req = new HttpRequestMessage
            {
                Method = HttpMethod.Post,
                RequestUri = new Uri(url.Escape()),
            };

            req.Content = new ByteArrayContent(data);
            req.Content.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");

            // Only the status is needed, so the response is disposed right away.
            using (var res = http.SendAsync(req, HttpCompletionOption.ResponseHeadersRead, token).Result)
            {
                if (res.IsSuccessStatusCode)
                    return true;
            
            throw new Exception("HTTP POST failed : " + res.StatusCode.ToString());
            }
        }

        // Head Request
        private static long HeadRequest(this HttpClient http, string uri, CancellationToken token)
        {
            // Looks for Content-Length first among the response headers, then among the content
            // headers, where HttpClient normally files it. A missing or non-numeric value ends in
            // the catch and yields -1; a non-success status throws.
            var req = new HttpRequestMessage
            {
                Method = HttpMethod.Head,
                RequestUri = new Uri(uri.Escape()),
            };

            using (var res = http.SendAsync(req,token).Result)
            {
                if (res.IsSuccessStatusCode)
                {
                    try {
                        var paireContentLength =res.Headers.FirstOrDefault(pair => String.Compare(pair.Key, "Content-Length", true) == 0);
                        // A default pair has a null Value, which counts as 0 so the content
                        // headers are tried.
                        if ((paireContentLength.Value?.Count() ?? 0) == 0) {
                            paireContentLength = res.Content.Headers.FirstOrDefault(pair => String.Compare(pair.Key, "Content-Length", true) == 0);
                        }
                        return long.Parse(paireContentLength.Value.First());
                    } catch {
                        return -1;
                    }
                }

                throw new Exception("HTTP HEAD failed : " + res.StatusCode.ToString());
            }
        }
 


        private static string ToSessionId(this string sessionKey)
        {
            // The session ID is the lowercase hex MD5 of the ASCII text key + "@" + the seed
            // characters, which always gives 32 hex characters.
            byte[] Seed = Obfuscated_Session.getHTTPSeed();
            var keystr = sessionKey + "@" + Encoding.ASCII.GetString(Seed);

            return Encoding.ASCII.GetBytes(keystr).Md5Hex();
        }

        private static string UpdateMd5(this string filename,byte[] data)
        {
            // Keeps the text before the first '.', then the part of that before the first '_',
            // e.g. "net_old.v1.xml" becomes "net_old", then "net". It appends "_" + the data's MD5
            // + ".xml", whatever the original extension.
            var filen = filename.Split(".").First();
            var opts = filen.Split("_").First();
            var datamd5 = data.Md5Hex();
            return opts + "_" + datamd5 + ".xml";
        }

        private static string ToText(this Stream stream)
        {
            // Reads the rest of the stream as text; disposing the reader also closes the stream.
            using (var sr = new StreamReader(stream))
                return sr.ReadToEnd();
        }

        private static byte[] ToByteArray(this Stream stream)
        {
            // Copies the rest of the stream into memory; the caller still disposes the source.
            using (var ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                return ms.ToArray();
            }
        }

        private static string Md5Hex(this byte[] data)
        {
            // Util.ToHex output is lowercased, so session IDs and file names use lowercase hex.
            using (var md5 = MD5.Create())
                return (Util.ToHex(md5.ComputeHash(data))).ToLower();
        }

        private static string Escape(this string uri)
        {
            // Only '#' is escaped, so a name containing it stays in the path instead of starting a
            // URI fragment.
            return uri.Replace("#", "%23");
        }

    }


} // Lorvolin.PRIVATRA.LORVEVEL.BwcCommunicationLibrary
