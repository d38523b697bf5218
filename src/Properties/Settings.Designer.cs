namespace ProgramLojalnosciowy3.Properties
{
    /// <summary>
    /// Ustawienia programu zapisane w pliku "Program Lojalnosciowy - Hurtowy.exe.config".
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string elmeTiaConnectionString
        {
            get { return ((string)(this["elmeTiaConnectionString"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Start
        {
            get { return ((bool)(this["Start"])); }
        }
    }
}
