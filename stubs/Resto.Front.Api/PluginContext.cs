// Stand-in for the register's plugin API, which the register hands to the plugins it loads:
// only what the plugin calls. Its log writes each call to the console as one line.
using System;

namespace Resto.Front.Api {
    public static class PluginContext {
        public static readonly PluginLog Log = new PluginLog();
    }

    public class PluginLog {
        public void Info(string message) => Write("Info", message);
        public void Warn(string message) => Write("Warn", message);
        public void Error(string message) => Write("Error", message);
        public void Error(string message, Exception exception) => Write("Error", message + " " + exception);

        private static void Write(string level, string message) => Console.WriteLine(level + " " + message);
    }
}
