/*
 * Holds the application's settings, reached through the shared Default instance. The one setting
 * is the service address. It is application-scoped, so it has no setter and is read-only at run
 * time, and its default applies when the config file gives no value.
 */
namespace jalvevan.Properties
{
    /// <summary>
    /// Application settings; the service URL is read by the RALMELIN proxy's constructor.
    /// </summary>
    internal sealed class Settings : System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the single instance so that calls to it from several threads are
        /// serialized.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [System.Configuration.ApplicationScopedSettingAttribute()]
        [System.Configuration.SpecialSettingAttribute(System.Configuration.SpecialSetting.WebServiceUrl)]
        [System.Configuration.DefaultSettingValueAttribute("http://localhost:8642/RALMELIN")]
        public string jalvevan_com_garvavia_firewall_RALMELIN
        {
            get
            {
                return ((string)(this["jalvevan_com_garvavia_firewall_RALMELIN"]));
            }
        }
    }
}
