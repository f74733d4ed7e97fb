/*
 * Checks that the static Logger, pointed at a fresh temporary file with the error filter set,
 * writes an error entry with its type and message fields and nothing else.
 */
using System.IO;
using BACnetLogger;
using Xunit;

namespace TelvoNix.Tests
{
    public class LoggerTests
    {
        [Fact]
        public void ErrorEntryReachesTheFileAndFilteredEntryDoesNot()
        {
            var path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Logger.LogFilePath = path;
            // Only error entries pass this filter, so the info and warning writes below must leave
            // no trace in the file.
            Logger.LogFilterCondition = Logger.LogFilter.LogError;
            try
            {
                Logger.WriteAsErrorLog("first error");
                Logger.WriteLog("info not written");
                Logger.WriteLog(Logger.LogType.Warning, "warning not written");

                var text = File.ReadAllText(path);
                Assert.Contains("Logtype      : Error", text);
                Assert.Contains("Message      : first error", text);
                Assert.DoesNotContain("not written", text);
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
