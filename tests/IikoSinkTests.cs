/*
 * Checks how IikoSink turns Serilog events into register log lines by capturing console output.
 * RegisterLog swaps Console.Out for a StringWriter, builds and disposes a logger around the
 * writes, restores the console and returns the captured lines.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests {
    public class IikoSinkTests {
        private static string[] RegisterLog(LoggerConfiguration configuration, Action<ILogger> write) {
            var console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try {
                using (var logger = configuration.CreateLogger())
                    write(logger);
            } finally {
                // Restoring in finally keeps a failing write from leaving later tests writing into
                // this buffer.
                Console.SetOut(console);
            }
            return output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void MapsLevelsOntoRegisterLog() {
            var lines = RegisterLog(new LoggerConfiguration().WriteTo.IikoSink(), log => {
                log.Information("paid");
                log.Warning("slow");
                log.Error("declined");
                log.Error(new InvalidOperationException("offline"), "failed");
                log.Fatal("stopped");
            });
            // Fatal lands as Warn, and an exception follows the message as its type and text.
            Assert.Equal(new[] {
                "Info paid", "Warn slow", "Error declined",
                "Error failed System.InvalidOperationException: offline", "Warn stopped"
            }, lines);
        }

        [Fact]
        public void ConfigurationRendersWithFormatProviderAndLeavesFilteringToLogger() {
            var lines = RegisterLog(new LoggerConfiguration().WriteTo.IikoSink(new CultureInfo("de-DE")), log => {
                log.Debug("hidden");
                log.Information("sum {Sum}", 12.5);
            });
            // Debug is dropped because Serilog's default minimum is Information, and de-DE renders
            // 12.5 as 12,5.
            Assert.Equal(new[] { "Info sum 12,5" }, lines);

            // Lowering the minimum lets Verbose through, and it also lands as Warn.
            lines = RegisterLog(new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(), log => log.Verbose("trace"));
            Assert.Equal(new[] { "Warn trace" }, lines);
        }
    }
}
