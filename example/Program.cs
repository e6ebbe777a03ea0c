/*
 * Builds a Serilog logger with IikoSink as its only sink and writes a startup line plus
 * information, warning and error events, the error one carrying an exception.
 */
#region using

using System;
using Serilog;

#endregion

namespace Plugin.Extension.Example
{
    public static class Program
    {
        public static void Main()
        {
            var logger = new LoggerConfiguration()
                .WriteTo.IikoSink()
                .CreateLogger();

            // The :l specifier writes these strings without quotes.
            logger.Information("{PluginName:l} {ReleaseVersion:l} started",
                Consts.PluginName, Consts.ReleaseVersion);
            logger.Information("Order {OrderId} paid: {Sum}", 1024, 15.5m);
            logger.Warning("Printer {Printer} is offline", "Kitchen");
            logger.Error(new InvalidOperationException("Card declined"),
                "Payment of order {OrderId} failed", 1024);
        }
    }
}
