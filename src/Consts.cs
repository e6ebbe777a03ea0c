/*
 * Fixed plugin settings held as compile-time constants: license module number, host user PIN,
 * error-reporting and log endpoints, and release labels.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        /// <summary>
        /// Const values are copied into referencing code at compile time, so callers need
        /// rebuilding after changes.
        /// </summary>
        public const int PluginLicenseModuleId = 21016318;
        public const string IikoUserPin = "<IIKO_USER_PIN>";
        public const string SentryDsn = "https://<SENTRY_PUBLIC_KEY>@sentry.vendor.example/33";
        public const string ElkUrl = "https://logs.vendor.example";
        public const string ReleaseVersion = "3.1.1.5";
        public const string ReleaseType = "dev";
        public const string ProjectName = "iiko-bit";
        public const string SourceName = "plugin";
        public const string PluginName = "Plugin.EvbeNor";
    }
}
