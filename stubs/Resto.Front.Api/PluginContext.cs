// Stand-in for iikoFront's plugin API (Resto.Front.Api): no registry serves it and iikoFront
// can't run here, so this holds only the members that src/ calls; the host's part sets Log.
using System;

namespace Resto.Front.Api
{
    public interface ILog
    {
        void Error(string message);

        void Error(string message, Exception exception);

        void Info(string message);

        void Warn(string message);
    }

    public static class PluginContext
    {
        public static ILog Log { get; set; }
    }
}
