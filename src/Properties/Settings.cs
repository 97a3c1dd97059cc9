using System.ComponentModel;
using System.Configuration;

namespace BuzzBox.Properties
{
	internal sealed partial class Settings
	{
		public Settings()
		{
			SettingsSaving += new SettingsSavingEventHandler(Settings_SettingsSaving);
		}

		private void Settings_SettingsSaving(object sender, CancelEventArgs e)
		{
			// Mono saves a setting that still holds its default as an empty value, which comes
			// back as "" or an empty colour; a value set to itself is saved as it is
			foreach (SettingsPropertyValue value in PropertyValues)
				value.PropertyValue = value.PropertyValue;
		}
	}
}
