using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using Newtonsoft.Json;

namespace TradingPlatformCommons {
    /// <summary>
    /// Logs to every added writer whose level lets the line through. A buffered writer gets its
    /// lines only when FlushLog runs, by hand or on the FlushLogWithInterval timer; the others get
    /// each line at once.
    /// </summary>
    public static class LanverelUtility {
        private class Logger {
            public TextWriter Writer;
            public LogLevel Level;
            public bool Buffered;
            public bool AutoFlush;
            public StringBuilder Pending = new StringBuilder();
        }

        private static readonly List<Logger> Loggers = new List<Logger>();
        private static Timer FlushTimer;

        /// <summary>
        /// Every level, each line written and flushed as it comes, as a console wants.
        /// </summary>
        public static void AddLogger(TextWriter writer) {
            AddLogger(writer, LogLevel.TRACE, false, true);
        }

        /// <summary>
        /// buffered keeps the lines until FlushLog; autoFlush flushes the writer after each line
        /// written at once.
        /// </summary>
        public static void AddLogger(TextWriter writer, LogLevel level, bool buffered, bool autoFlush) {
            lock (Loggers) {
                Loggers.Add(new Logger { Writer = writer, Level = level, Buffered = buffered, AutoFlush = autoFlush });
            }
        }

        public static void Log(string text, LogLevel level) {
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " [" + level + "] " + text;
            lock (Loggers) {
                foreach (Logger logger in Loggers) {
                    if (level < logger.Level) {
                        continue;
                    }
                    if (logger.Buffered) {
                        logger.Pending.AppendLine(line);
                    } else {
                        logger.Writer.WriteLine(line);
                        if (logger.AutoFlush) {
                            logger.Writer.Flush();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the buffered lines and flushes every writer.
        /// </summary>
        public static void FlushLog() {
            lock (Loggers) {
                foreach (Logger logger in Loggers) {
                    logger.Writer.Write(logger.Pending.ToString());
                    logger.Pending.Clear();
                    logger.Writer.Flush();
                }
            }
        }

        public static void FlushLogWithInterval(int milliseconds) {
            FlushTimer = new Timer(state => FlushLog(), null, milliseconds, milliseconds);
        }

        public static void Output2Trace(string text) {
            Trace.WriteLine(text);
        }

        /// <summary>
        /// The object's own CustomizedSerialize text where it has one, else indented JSON.
        /// </summary>
        public static string SerializeObjectWrapper(object obj) {
            IJsonNetSerializationCustomized customized = obj as IJsonNetSerializationCustomized;
            return customized != null ? customized.CustomizedSerialize() : JsonConvert.SerializeObject(obj, Formatting.Indented);
        }
    }
}
