/*
 * Holds one process-wide logger factory that callers must assign before classes build loggers from
 * it.
 */
using Microsoft.Extensions.Logging;

namespace lanneno
{
    public static class ServiceFactory
    {
        private static ILoggerFactory _loggerFactory;
        public static ILoggerFactory LoggerFactory
        {
            get => _loggerFactory;
            set => _loggerFactory = value;
        }
    }
}
