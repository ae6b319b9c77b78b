/*
 * Opens, authenticates and closes the session with one camera and makes commands on it take turns.
 * Connect answers at once for a camera that is already connected or is a dummy; otherwise it sends
 * ARP, stores the network credentials and maps the controller's AuthenticationResult onto
 * Connected or onto a Disconnect with a status error. Authenticate runs on the open session, and
 * ExecuteOperation holds _operationSemaphore around each command it wraps, so those commands run
 * one at a time.
 */
using System;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using log4net;
using Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers;
using Lorvolin.PRIVATRA.LORVEVEL.BwcCommunicationLibrary;
using static Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers.Define;
using Prism.Mvvm;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Models.Bwc
{
 internal partial class Bwc : BindableBase, IBwc, IDisposable
 {
 /// <summary>
 ///     Connect
 /// </summary>
 public async Task<bool> Connect(CancellationToken token, string id, string password)
 {
 if (IsConnected)
 {
     AppLogger.Debug("IsConnected: " + IsConnected);
     return true;
 }

 if (IsDummy)
 {
     AppLogger.Debug("IsDummy: " + IsDummy);
     Connected();
     return true;
 }

 SendArp();

 NwAuthId = id;
 NwAuthPassword = password;

 // The error callback only writes to the console; the outcome is judged from result.Item1.
 var result = await _connectionController.Connect(IpAddress, (Exception ex, bool isError) =>
 {
     Console.WriteLine(ex.ToString());
 }, id, password, token);
 AppLogger.Debug($"result.Item2: {result.Item2}");
 AppLogger.Debug($"AuthenticationResult: {result.Item1}");
 
 switch (result.Item1)
 {
     case AuthenticationResult.Success:
         Connected();
         return true;
     case AuthenticationResult.LoginFailed:
     {
         AppLogger.Error($"{LogSignature} connect error.");
         // A failed login disconnects with NotConnected, which also makes Disconnect call
         // ClearFlagData with true.
         await Disconnect(true, token, BwcStatusError.NotConnected);
     }
         break;
     default:
         // For any other result, HasNwId is true unless the parameters were invalid, and the
         // camera is disconnected with no error status.
         HasNwId = result.Item1 != AuthenticationResult.InvalidParameters;
         AppLogger.Debug($"HasNwId: {HasNwId}");
         await Disconnect(true, token, BwcStatusError.None);
         break;
 
 }

 return false;
}

public async Task Disconnect(bool sendPiClose, CancellationToken token,
Define.BwcStatusError error = Define.BwcStatusError.None)
{
    Selected = false;
    StatusDetail = Define.BwcStatusDetail.None;
    StatusError = error;
    // ClearFlagData receives true only when the error is NotConnected.
    ClearFlagData(error == Define.BwcStatusError.NotConnected);

    await _connectionController.Disconnect(sendPiClose, token);
}

/// <summary>
///     Authenticate
///     IController.Authenticate on the open session; a dummy camera is authenticated as Connect connects it.
///     On success the camera keeps the account and UUID, with which reconnecting after a reboot authenticates again.
/// </summary>
public async Task<bool> Authenticate(string id, string pass, string uuid, CancellationToken token)
{
    if (IsDisposed) { throw new ObjectDisposedException(ToString()); }
    if (IsDummy)
    {
        IsAuthenticated = true;
        return true;
    }
    if (!IsConnected) return false;

    var result = await _connectionController.Authenticate(id, pass, uuid, token);
    AppLogger.Debug($"{LogSignature} AuthenticationResult: {result}");
    IsAuthenticated = result == AuthenticationResult.Success;
    if (IsAuthenticated)
    {
        HasPassword = true;
        AuthId = id;
        AuthPassword = pass;
        AuthUuid = uuid;
    }
    return IsAuthenticated;
}

/// <summary>
///     Execute Operation
/// </summary>
private async Task ExecuteOperation(Func<Task> operation, CancellationToken token)
{
    // The wait honours the token, so a cancellation before the semaphore is free throws without
    // running the operation, and the finally block releases only after a successful wait.
    await _operationSemaphore.WaitAsync(token);
    try
    {
        await operation();
    }
    finally
    {
        _operationSemaphore.Release();
    }
}
 }
}
