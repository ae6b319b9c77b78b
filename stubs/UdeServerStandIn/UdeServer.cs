// Stand-in for the UDE evidence server (005 UdeApiInterfaceLibrary registers cameras with it): HTTPS (Kestrel) on a
// loopback address and a free port, POST /Service/ExecuteTransaction. It records each transaction it receives (its
// name, parameters, the nested "attributes" list and the X-UserName header) and answers StatusCode. Its certificate
// is made and trusted by .ci/ude-cert, which keeps it in .certs/ at the checkout's root (ignored by git).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;

namespace UdeServerStandIn
{
    /// <summary>
    /// Runs an HTTPS server on the given address and a port Kestrel picks, records each POST to
    /// /Service/ExecuteTransaction as a Transaction, and answers with StatusCode. Parameters whose
    /// value is a JSON array are flattened into Attributes and the rest go to Parameters; the
    /// indexer searches Parameters first, then Attributes. Start it with StartAsync, read Port, and
    /// dispose it to stop.
    /// </summary>
    public sealed class UdeServer : IAsyncDisposable
    {
        private WebApplication _app;

        public List<Transaction> Transactions { get; } = new List<Transaction>();
        public int StatusCode { get; set; } = 200;
        public int Port { get; private set; }

        public static async Task<UdeServer> StartAsync(IPAddress address)
        {
            var server = new UdeServer();
            var certs = CertificateDirectory();
            var certificate = X509Certificate2.CreateFromPemFile(Path.Combine(certs, "ude-standin.crt"), Path.Combine(certs, "ude-standin.key"));
            var builder = WebApplication.CreateSlimBuilder();
            builder.Logging.ClearProviders();
            builder.WebHost.ConfigureKestrel(k => k.Listen(address, 0, l => l.UseHttps(certificate)));
            server._app = builder.Build();
            server._app.MapPost("/Service/ExecuteTransaction", (RequestDelegate)server.ExecuteTransaction);
            await server._app.StartAsync();
            server.Port = new Uri(server._app.Urls.First()).Port;
            return server;
        }

        private async Task ExecuteTransaction(HttpContext context)
        {
            using var body = await JsonDocument.ParseAsync(context.Request.Body);
            var transaction = new Transaction
            {
                Name = body.RootElement.GetProperty("transaction").GetString(),
                UserName = context.Request.Headers["X-UserName"],
            };
            foreach (var parameter in body.RootElement.GetProperty("parameters").EnumerateArray())
            {
                var value = parameter.GetProperty("value");
                if (value.ValueKind == JsonValueKind.Array)
                {
                    transaction.Attributes.AddRange(value.EnumerateArray().Select(Pair));
                }
                else
                {
                    transaction.Parameters.Add(Pair(parameter));
                }
            }
            lock (Transactions)
            {
                Transactions.Add(transaction);
            }

            context.Response.StatusCode = StatusCode;
            await context.Response.WriteAsync(StatusCode < 300 ? "{\"Status\":\"OK\",\"Result\":{\"Active\":true}}" : "{\"Status\":\"NG\"}");
        }

        private static KeyValuePair<string, string> Pair(JsonElement node)
        {
            var value = node.GetProperty("value");
            return new KeyValuePair<string, string>(node.GetProperty("name").GetString(),
                value.ValueKind == JsonValueKind.String ? value.GetString() : value.ValueKind == JsonValueKind.Null ? null : value.GetRawText());
        }

        private static string CertificateDirectory()
        {
            for (var dir = new DirectoryInfo(AppContext.BaseDirectory); dir != null; dir = dir.Parent)
            {
                var certs = Path.Combine(dir.FullName, ".certs");
                if (File.Exists(Path.Combine(certs, "ude-standin.crt")))
                {
                    return certs;
                }
            }
            throw new FileNotFoundException("No .certs/ude-standin.crt above the test binaries: run bash .ci/ude-cert first.");
        }

        public async ValueTask DisposeAsync()
        {
            await _app.StopAsync();
            await _app.DisposeAsync();
        }
    }

    public sealed class Transaction
    {
        public string Name;
        public string UserName;
        public List<KeyValuePair<string, string>> Parameters = new List<KeyValuePair<string, string>>();
        public List<KeyValuePair<string, string>> Attributes = new List<KeyValuePair<string, string>>();

        public string this[string name] => Parameters.Concat(Attributes).FirstOrDefault(p => p.Key == name).Value;
    }
}
