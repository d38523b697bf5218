namespace ProgramLojalnosciowy3.Properties
{
    internal sealed partial class Settings
    {
        /// <summary>
        /// Pod Mono ustawienie typu ciąg połączenia zostaje przy wartości domyślnej, więc wartość jest brana z sekcji
        /// connectionStrings pliku config.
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
