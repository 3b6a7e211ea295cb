/*
 * Error handler that writes each exception to an injected logger at error level with an empty
 * message; a null logger is rejected at construction.
 */
using System;
using Plugin.Logging;

namespace ScadaApp.Services
{
    public class ErrorHandlerLogging : IErrorHandler
    {
        private readonly ILogger _logger;

        public ErrorHandlerLogging(ILogger logger)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        }

        public void HandleError(Exception ex)
        {
            _logger.Error(string.Empty, ex);
        }
    }
}
