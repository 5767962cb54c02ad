/*
 * Compile-time settings for the plugin: a license module id, a user PIN, Sentry and ELK logging
 * endpoints, and release and naming labels.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;

        public const string IikoUserPin = "USER_PIN_PLACEHOLDER";

        public const string SentryDsn = "https://SENTRY_KEY_PLACEHOLDER@sentry.logs.example/27";

        public const string ElkUrl = "https://elk.logs.example";

        /// <summary>
        /// Being const, these values are copied into any assembly that reads them when it is
        /// compiled.
        /// </summary>
        public const string ReleaseVersion = "0.6.4.1";

        public const string ReleaseType = "dev";

        public const string ProjectName = "iiko-ixtano";

        public const string SourceName = "plugin";

        public const string PluginName = "IxtanoPlugin";
    }
}
