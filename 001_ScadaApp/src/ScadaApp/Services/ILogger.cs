/*
 * Logging contract with five levels. Error and Warning can also take an Exception, which defaults
 * to null.
 */
using System;

namespace ScadaApp.Services
{
    public interface ILogger
    {
        void Debug(string message);
        void Error(string message, Exception exception = null);
        void Info(string message);
        void Verbose(string message);
        void Warning(string message, Exception exception = null);
    }
}
