namespace BullFrog.Properties
{
    /// <summary>
    /// The program's settings, read from its config file; watchConnectionString names the database.
    /// </summary>
    internal sealed class Settings : System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [System.Configuration.ApplicationScopedSetting]
        [System.Configuration.DefaultSettingValue("Data Source=tadpole.db")]
        public string watchConnectionString
        {
            get { return (string)this["watchConnectionString"]; }
        }
    }
}
