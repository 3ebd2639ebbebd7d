/*
 * Adds an IikoSink extension method to Serilog's sink configuration, so a logger can be set up to
 * write to the iiko Front log.
 */
using System;
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;
using Serilog.Events;

namespace Plugin.Extension {
    public static class LoggerSinkConfigurationExtensions {
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider? formatProvider = null) {
            // With Verbose as the minimum level and no level switch, the sink receives every event
            // the logger passes on.
            return loggerConfiguration.Sink(new IikoSink(formatProvider), LogEventLevel.Verbose, null);
        }
    }
}
