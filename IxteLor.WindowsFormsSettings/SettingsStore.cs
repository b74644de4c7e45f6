using System.ComponentModel;
using System.Configuration;

namespace IxteLor.WindowsFormsSettings
{
    /// <summary>
    /// Base of the two per-user stores that Settings reads.
    /// </summary>
    public abstract class SettingsStore : ApplicationSettingsBase
    {
        /// <summary>
        /// Mono's settings provider writes a value still at its default as empty, which reads back
        /// as "" for a string: every value is set to itself first so that it is written as it is.
        /// </summary>
        protected override void OnSettingsSaving(object sender, CancelEventArgs e)
        {
            foreach (SettingsPropertyValue value in PropertyValues)
            {
                value.PropertyValue = value.PropertyValue;
            }
            base.OnSettingsSaving(sender, e);
        }
    }
}
