/*
 * Tests the logging and XML settings helpers from TradingPlatformCommons. Two writers are
 * registered: one takes INFO and above and writes at once, the other takes WARN and above and
 * writes only when the log is flushed. The test checks each writer's filtering, the line format,
 * an explicit flush and a timed flush. The settings test reads a temporary file and looks up
 * children of the root element by name.
 */
using System.Collections.Generic;
using System.IO;
using TradingPlatformCommons;
using Xunit;

namespace BackOffice.Tests
{
    public class CommonsTests
    {
        [Fact]
        public void LogWritesEachWriterItsLevelsDirectOrOnFlush()
        {
            var direct = new StringWriter();
            var buffered = new StringWriter();
            // The two writers are given opposite boolean options. The assertions below show the
            // first writes each line at once and the second holds lines until a flush.
            LanverelUtility.AddLogger(direct, LogLevel.INFO, false, true);
            LanverelUtility.AddLogger(buffered, LogLevel.WARN, true, false);

            LanverelUtility.Log("debug line", LogLevel.DEBUG);
            LanverelUtility.Log("info line", LogLevel.INFO);
            LanverelUtility.Log("error line", LogLevel.ERROR);
            Assert.DoesNotContain("debug line", direct.ToString());
            // Each line starts with the time to the millisecond, followed by the level in square
            // brackets.
            Assert.Matches(@"\d\d:\d\d:\d\d\.\d{3} \[\w+\] info line", direct.ToString());
            Assert.Equal("", buffered.ToString());

            LanverelUtility.FlushLog();
            Assert.Contains("error line", buffered.ToString());
            Assert.DoesNotContain("info line", buffered.ToString());

            LanverelUtility.Log("timed line", LogLevel.ERROR);
            // The timed flush runs in the background, so the test polls for up to five seconds
            // before it asserts.
            LanverelUtility.FlushLogWithInterval(50);
            MessagePipeTests.Eventually(() => buffered.ToString().Contains("timed line"), 5000);
            Assert.Contains("timed line", buffered.ToString());
        }

        [Fact]
        public void XmlSettingGivesRootChildTextAndThrowsWhereNone()
        {
            var path = Path.GetTempFileName();
            File.WriteAllText(path, "<Settings><LogLevel>Info</LogLevel><Sessions><Session /></Sessions></Settings>");
            var setting = new XmlSetting(path);
            // The file is deleted before any lookup, so XmlSetting must have read all of it in its
            // constructor.
            File.Delete(path);
            Assert.Equal("Info", setting["LogLevel"]);
            // Log_Path is not in the file, and the indexer throws instead of returning null or
            // empty text.
            Assert.Throws<KeyNotFoundException>(() => setting["Log_Path"]);
        }
    }
}
