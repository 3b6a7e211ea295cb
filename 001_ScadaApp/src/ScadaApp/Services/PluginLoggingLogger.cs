using System;

namespace ScadaApp.Services {
    /// <summary>
    /// Реализация интерфейса ILogger с помощью библиотеки Plugin.Logging
    /// </summary>
    internal class PluginLoggingLogger : ILogger {
        /// <summary>
        /// Логгирование сообщений отладки
        /// </summary>
        public void Debug(string message) => Plugin.Logging.Logging.Debug(message);

        /// <summary>
        /// Логгирование сообщений об ошибках
        /// </summary>
        public void Error(string message, Exception exception = null) => Plugin.Logging.Logging.Error(message, exception);

        /// <summary>
        /// Логгирование информационных сообщений
        /// </summary>
        public void Info(string message) => Plugin.Logging.Logging.Info(message);

        /// <summary>
        /// Логгирование сообщений без деталей
        /// </summary>
        public void Verbose(string message) => Plugin.Logging.Logging.Verbose(message);

        /// <summary>
        /// Логгирование предупреждений
        /// </summary>
        public void Warning(string message, Exception exception = null) => Plugin.Logging.Logging.Warning(message, exception);
    }
}
