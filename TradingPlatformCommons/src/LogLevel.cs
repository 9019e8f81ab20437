/*
 * Ranks log severity from TRACE at 1 up to ERROR at 5.
 */
namespace TradingPlatformCommons {
    public enum LogLevel { TRACE = 1, DEBUG = 2, INFO = 3, WARN = 4, ERROR = 5}
}
