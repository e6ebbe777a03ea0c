/*
 * Adds a Serilog extension method, so logger setup can chain WriteTo.IikoSink() to send events to
 * the host's log.
 */
#region using

using System;
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;
using Serilog.Core;
using Serilog.Events;

#endregion

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            // The format provider, null by default, is handed to the sink unchanged for message
            // rendering.
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
