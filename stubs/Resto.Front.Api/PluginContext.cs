// Stand-in for the host's API, Resto.Front.Api, which the host program hands the plugin and which
// can't be had here: only the plugin log that the library calls, writing each entry to the console.

#region using

using System;

#endregion

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static class Log
        {
            public static void Error(string message, Exception exception)
            {
                Console.WriteLine($"Error: {message} {exception}");
            }

            public static void Error(string message)
            {
                Console.WriteLine($"Error: {message}");
            }

            public static void Info(string message)
            {
                Console.WriteLine($"Info: {message}");
            }

            public static void Warn(string message)
            {
                Console.WriteLine($"Warn: {message}");
            }
        }
    }
}
