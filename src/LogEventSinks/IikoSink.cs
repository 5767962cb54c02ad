/*
 * Forwards Serilog events to the iiko Front API log, rendering each message with the stored format
 * provider and mapping its level onto Error, Info or Warn.
 */
using System;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            this._formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            string value = logEvent.RenderMessage(this._formatProvider);
            // Error and Fatal go to Error, with the exception attached if there is one; Verbose,
            // Debug and Information go to Info; Warning alone reaches Warn.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
                PluginContext.Log.Error(value, logEvent.Exception);
            else if (logEvent.Level >= LogEventLevel.Error)
                PluginContext.Log.Error(value);
            else if (logEvent.Level <= LogEventLevel.Information)
                PluginContext.Log.Info(value);
            else
                PluginContext.Log.Warn(value);
        }
    }
}
