// Stand-in for the camera's HTTPS API (what 001 HttpCommunicator calls), served by Kestrel on the camera's address:
// port 444 (RAM: GetSession, export list and files, config import) and 443 (SD card: GetSession, slot0 file list,
// HEAD and data, firmware import, license.txt). A session id is the lower hex MD5 of key + "@" + HTTP seed, the key
// being what GetSession returned. The certificate is self-signed, made at start (the tool does not validate it).
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using ObfuscatedLibrary;

namespace CameraStandIn
{
    public sealed partial class Camera
    {
        public const int RamPort = 444;
        public const int SdCardPort = 443;

        private static readonly Lazy<X509Certificate2> Certificate = new Lazy<X509Certificate2>(CreateCertificate);
        private readonly ConcurrentDictionary<string, bool> _sessions = new ConcurrentDictionary<string, bool>();
        private WebApplication _https;

        private void StartHttps()
        {
            var builder = WebApplication.CreateEmptyBuilder(new WebApplicationOptions());
            builder.WebHost.UseKestrelCore().ConfigureKestrel(kestrel =>
            {
                kestrel.Listen(Address, RamPort, listen => listen.UseHttps(Certificate.Value));
                kestrel.Listen(Address, SdCardPort, listen => listen.UseHttps(Certificate.Value));
            });
            _https = builder.Build();
            _https.Run(Handle);
            _https.StartAsync().GetAwaiter().GetResult();
        }

        private void StopHttps()
        {
            using (var cts = new CancellationTokenSource(2000))
            {
                _https.StopAsync(cts.Token).GetAwaiter().GetResult();
            }
            _https.DisposeAsync().AsTask().GetAwaiter().GetResult();
        }

        private async Task Handle(HttpContext context)
        {
            var request = context.Request;
            var port = context.Connection.LocalPort;
            var path = request.Path.Value.TrimStart('/');
            if (path == "GetSession")
            {
                var key = Convert.ToHexString(RandomNumberGenerator.GetBytes(8));
                _sessions[SessionId(key)] = true;
                await context.Response.WriteAsync(key);
                return;
            }
            if (path == "license.txt" && port == SdCardPort)
            {
                await context.Response.WriteAsync(State.License);
                return;
            }
            var slash = path.IndexOf('/');
            if (slash < 0 || !_sessions.ContainsKey(path.Substring(0, slash)))
            {
                context.Response.StatusCode = StatusCodes.Status403Forbidden;
                return;
            }
            var resource = path.Substring(slash + 1);
            byte[] body = null;
            if (HttpMethods.IsPost(request.Method))
            {
                using (var ms = new MemoryStream())
                {
                    await request.Body.CopyToAsync(ms);
                    body = ms.ToArray();
                }
            }

            if (port == RamPort && resource == "export/")
            {
                await context.Response.WriteAsync(string.Join("\n", State.ConfigFiles.Keys.OrderBy(x => x).Concat(State.Logs.Keys.OrderBy(x => x))));
            }
            else if (port == RamPort && resource.StartsWith("export/"))
            {
                var name = resource.Substring("export/".Length);
                await Send(context, State.ConfigFiles.TryGetValue(name, out var data) || State.Logs.TryGetValue(name, out data) ? data : null);
            }
            else if (port == RamPort && resource.StartsWith("import/") && body != null)
            {
                // {prefix}_{md5 of the data}.xml
                var name = resource.Substring("import/".Length);
                if (name == name.Split('_')[0] + "_" + Convert.ToHexString(MD5.HashData(body)).ToLower() + ".xml")
                {
                    State.ImportedConfigs[name] = body;
                }
                else
                {
                    context.Response.StatusCode = StatusCodes.Status400BadRequest;
                }
            }
            else if (port == SdCardPort && resource == "slot0/data:WT:filelist")
            {
                await context.Response.WriteAsync(string.Join("\n", State.Events.Keys.OrderBy(x => x).Select(x => "/" + x)));
            }
            else if (port == SdCardPort && resource.StartsWith("slot0/data/"))
            {
                await Send(context, State.Events.TryGetValue(resource.Substring("slot0/data/".Length), out var data) ? data : null);
            }
            else if (port == SdCardPort && resource.StartsWith("slot0/import/") && body != null)
            {
                State.Firmware[resource.Substring("slot0/import/".Length)] = body;
            }
            else
            {
                context.Response.StatusCode = StatusCodes.Status404NotFound;
            }
        }

        private static async Task Send(HttpContext context, byte[] data)
        {
            if (data == null)
            {
                context.Response.StatusCode = StatusCodes.Status404NotFound;
                return;
            }
            context.Response.ContentLength = data.Length;
            if (!HttpMethods.IsHead(context.Request.Method))
            {
                await context.Response.Body.WriteAsync(data);
            }
        }

        private static string SessionId(string key)
        {
            var text = key + "@" + Encoding.ASCII.GetString(Obfuscated_Session.getHTTPSeed());
            return Convert.ToHexString(MD5.HashData(Encoding.ASCII.GetBytes(text))).ToLower();
        }

        private static X509Certificate2 CreateCertificate()
        {
            using (var rsa = RSA.Create(2048))
            {
                var request = new CertificateRequest("CN=camera stand-in", rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                using (var cert = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(1)))
                {
                    return X509CertificateLoader.LoadPkcs12(cert.Export(X509ContentType.Pfx), null);
                }
            }
        }
    }
}
