/*
 * Raises Disposed on every Dispose call, including repeated ones, so subscribers can react to
 * disposal.
 */
using System;

namespace Lorvolin.PRIVATRA.LORVEVEL.BWCConfigurationToolv2.Helpers
{
    class DisposeObserver : IDisposable
    {
        public event Action Disposed;

        public void Dispose()
        {
            Disposed?.Invoke();
        }
    }
}
