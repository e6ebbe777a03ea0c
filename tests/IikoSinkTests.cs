/*
 * Checks what IikoSink writes into the host log by capturing console output. HostLog swaps
 * Console.Out for a StringWriter, logs through a fresh logger and restores the console. The tests
 * compare rendered text, level mapping and culture-aware number formatting.
 */
#region using

using System;
using System.Globalization;
using System.IO;
using Serilog;
using Serilog.Events;
using Xunit;

#endregion

namespace Plugin.Extension.Tests
{
    // The host's log is read from the console: all tests stay here, so none runs in parallel.
    public class IikoSinkTests
    {
        /// <summary>
        /// An exception that was never thrown prints only its type and message after the rendered
        /// text.
        /// </summary>
        private const string ErrorWithException =
            "Error: Failed System.InvalidOperationException: boom";

        private static string HostLog(Action<ILogger> log, IFormatProvider formatProvider = null)
        {
            var console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                log(new LoggerConfiguration().WriteTo.IikoSink(formatProvider).CreateLogger());
            }
            finally
            {
                // Restored in finally so a throwing log call cannot leave later tests writing into
                // this buffer.
                Console.SetOut(console);
            }
            // TrimEnd drops the newline WriteLine adds, so expected strings hold none.
            return output.ToString().TrimEnd();
        }

        [Fact]
        public void WritesRenderedEventsIntoHostLog()
        {
            var log = HostLog(l => l.Information("Order {OrderId} paid by {Waiter}", 42, "Anna"));

            Assert.Equal("Info: Order 42 paid by \"Anna\"", log);
        }

        /// <summary>
        /// Fatal also maps to Error, while Warning drops the exception.
        /// </summary>
        [Theory]
        [InlineData(LogEventLevel.Error, true, ErrorWithException)]
        [InlineData(LogEventLevel.Error, false, "Error: Failed")]
        [InlineData(LogEventLevel.Fatal, true, ErrorWithException)]
        [InlineData(LogEventLevel.Information, false, "Info: Failed")]
        [InlineData(LogEventLevel.Warning, true, "Warn: Failed")]
        public void ChoosesHostLevelFromEventLevel(LogEventLevel level, bool withException,
            string expected)
        {
            var exception = withException ? new InvalidOperationException("boom") : null;

            Assert.Equal(expected, HostLog(l => l.Write(level, exception, "Failed")));
        }

        [Fact]
        public void RendersWithGivenFormatProvider()
        {
            var log = HostLog(l => l.Information("Sum {Sum}", 1.5),
                CultureInfo.GetCultureInfo("de-DE"));

            // German culture uses a comma as the decimal separator.
            Assert.Equal("Info: Sum 1,5", log);
        }
    }
}
