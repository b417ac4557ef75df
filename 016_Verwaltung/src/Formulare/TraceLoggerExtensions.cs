using System.Runtime.CompilerServices;
using Microsoft.Extensions.Logging;

namespace Verwaltung.Formulare
{
    public static class TraceLoggerExtensions
    {
        /// <summary>
        /// Writes a trace entry naming the calling member.
        /// </summary>
        public static void LogTrace(this ILogger logger, [CallerMemberName] string memberName = "")
        {
            Microsoft.Extensions.Logging.LoggerExtensions.LogTrace(logger, memberName);
        }
    }
}
