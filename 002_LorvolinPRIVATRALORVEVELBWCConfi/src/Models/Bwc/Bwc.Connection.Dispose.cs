// Left out of the build (see README): Bwc.Connection's Dispose(CancellationToken), an alternative to Bwc.cs DisposeAsync
// (IBwc), moved here unchanged. The built DisposeAsync carries over its 001 Disconnect call.
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc
{
 internal partial class Bwc
 {
/// <summary>
///     Dispose
/// </summary>
public async Task Dispose(CancellationToken token)
{
    await _connectionController?.Disconnect(true, token);

    Dispose();
}
 }
}
