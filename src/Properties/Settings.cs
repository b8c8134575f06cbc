using System.Configuration;

namespace appSistemas.Properties
{
    internal sealed partial class Settings
    {
        /// <summary>
        /// Mono writes a user setting that still holds its default as an empty value, read back as ""
        /// on the next start (the mail server's user and password among them), so each one is set
        /// again before it is saved.
        /// </summary>
        public Settings()
        {
            SettingsSaving += (s, e) =>
            {
                foreach (SettingsProperty p in Properties)
                    if (p.Attributes[typeof(UserScopedSettingAttribute)] != null) this[p.Name] = this[p.Name];
            };
        }
    }
}
