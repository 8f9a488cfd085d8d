using System;
using System.Threading;

namespace WeldaFen.Edm
{
    /// <summary>
    /// A synchronous call of the EDM services made without the window thread's
    /// SynchronizationContext. Mono's WCF HTTP channel, called from the window thread, now and then
    /// posts the step that reads the reply to that thread's context while the thread itself waits
    /// for the reply, so that the call waited out its timeout although the reply had come.
    /// </summary>
    internal static class ServiceCall
    {
        public static T Run<T>(Func<T> call)
        {
            SynchronizationContext context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                return call();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }
    }
}
