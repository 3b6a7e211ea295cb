// Stands in for the Plugin.Logging package: each call writes one line (time, level, text, and the
// exception after it when there is one) to the console and, once Init(name) was called, appends
// it to the log file <data folder>/<name>.log. The data folder is the one the app's other
// stand-ins use: the environment variable SCADAAPP_DATA if set, else
// <LocalApplicationData>/scadaApp (~/.local/share/scadaApp on Linux).
using System;
using System.Globalization;
using System.IO;

namespace Plugin.Logging
{
    public static class Logging
    {
        static readonly object gate = new object();
        static string logFile;

        public static void Init(string name)
        {
            var folder = Environment.GetEnvironmentVariable("SCADAAPP_DATA");
            if (string.IsNullOrEmpty(folder))
                folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "scadaApp");
            Directory.CreateDirectory(folder);

            lock (gate)
                logFile = Path.Combine(folder, name + ".log");
        }

        public static void Verbose(string message) => Write("VERBOSE", message, null);

        public static void Debug(string message) => Write("DEBUG", message, null);

        public static void Info(string message) => Write("INFO", message, null);

        public static void Warning(string message, Exception exception = null) => Write("WARNING", message, exception);

        public static void Error(string message, Exception exception = null) => Write("ERROR", message, exception);

        static void Write(string level, string message, Exception exception)
        {
            var line = $"{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture)} {level} {message}";
            if (exception != null)
                line += Environment.NewLine + exception;

            lock (gate)
            {
                Console.WriteLine(line);
                if (logFile != null)
                    File.AppendAllText(logFile, line + Environment.NewLine);
            }
        }
    }
}
