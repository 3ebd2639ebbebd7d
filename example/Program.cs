/*
 * Sends Serilog events to the register's plugin log through IikoSink, logs a startup line, a
 * warning and two errors, then closes the logger.
 */
using System;
using Plugin.Extension;
using Serilog;

Log.Logger = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();
// The :l format renders string values without quotes.
Log.Information("{Plugin:l} {Version:l} ({Type:l}) started", Consts.PluginName, Consts.ReleaseVersion, Consts.ReleaseType);
Log.Warning("Payment type {Name:l} works offline only", Consts.NewPayOfflineTypeName);
Log.Error("Payment type {Name:l} is not registered", Consts.NewPayTypeName);
Log.Error(new InvalidOperationException("Terminal did not answer"), "Payment by {Name:l} failed", Consts.NewPayTypeName);
// Disposes the global logger, which flushes pending events to its sink.
Log.CloseAndFlush();
