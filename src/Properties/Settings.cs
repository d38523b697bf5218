namespace ProgramLojalnosciowy3.Properties
{
    internal sealed partial class Settings
    {
        /// <summary>
        /// Mono's settings provider leaves connection-string settings at their default, so the value is taken from
        /// the connectionStrings section of the config file.
        /// </summary>
        protected override void OnSettingsLoaded(object sender, System.Configuration.SettingsLoadedEventArgs e)
        {
            base.OnSettingsLoaded(sender, e);
            System.Configuration.ConnectionStringSettings lrcCiag = System.Configuration.ConfigurationManager.ConnectionStrings["ProgramLojalnosciowy3.Properties.Settings.elmeTiaConnectionString"];
            if (lrcCiag != null && string.IsNullOrEmpty((string)this["elmeTiaConnectionString"]))
            {
                this["elmeTiaConnectionString"] = lrcCiag.ConnectionString;
            }
        }
    }
}
