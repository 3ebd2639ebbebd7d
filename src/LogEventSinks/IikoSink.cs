/*
 * Forwards Serilog events to the iiko Front log (PluginContext.Log). Each event's message is
 * rendered with the optional format provider, then routed by level.
 */
using Serilog.Core;
using Serilog.Events;
using System;
using Resto.Front.Api;

namespace Plugin.Extension.LogEventSinks {
    public class IikoSink : ILogEventSink {
        private readonly IFormatProvider? _formatProvider;

        public IikoSink(IFormatProvider? formatProvider) {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent) {
            var message = logEvent.RenderMessage(_formatProvider);
            // Only Error and Information have their own targets; Verbose, Debug, Warning and Fatal
            // all fall through to Warn.
            switch (logEvent.Level) {
                case LogEventLevel.Error:
                    // The exception is passed only when one is attached; otherwise the
                    // message-only overload is used.
                    if (logEvent.Exception != null)
                        PluginContext.Log.Error(message, logEvent.Exception);
                    else
                        PluginContext.Log.Error(message);
                    break;
                case LogEventLevel.Information:
                    PluginContext.Log.Info(message);
                    break;
                default:
                    PluginContext.Log.Warn(message);
                    break;
            }
        }
    }
}
