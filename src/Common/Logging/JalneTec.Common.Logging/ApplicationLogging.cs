/*
 * Hands out NLog loggers by name from NLog's shared configuration.
 */
using NLog;

namespace JalneTec.Common.Logging {
    public static class ApplicationLogging {
        public static Logger CreateLogger(string name) {
            return LogManager.GetLogger(name);
        }
    }
}
