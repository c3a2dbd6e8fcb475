using System.Configuration;

namespace RM3546Application.Properties
{
    internal sealed partial class Settings
    {
        public Settings()
        {
            // Mono writes a setting that was never assigned in a run as an empty value, which comes back as empty text:
            // each value is assigned to itself before saving, so that it is written as it stands.
            SettingsSaving += (sender, e) =>
            {
                foreach (SettingsPropertyValue value in PropertyValues)
                {
                    value.PropertyValue = value.PropertyValue;
                }
            };
        }
    }
}
