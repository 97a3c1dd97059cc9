using System;
using System.ComponentModel;
using System.Configuration;
using System.Reflection;

namespace BuzzBox.Properties
{
	internal sealed partial class Settings
	{
		// Mono's data binding follows a <setting>Changed event of its source rather than
		// PropertyChanged; these serve the settings that the main window shows
		public event EventHandler Score_Team_LeftChanged;
		public event EventHandler Score_Team_RightChanged;
		public event EventHandler Score_Colour_LeftChanged;
		public event EventHandler Score_Colour_RightChanged;
		public event EventHandler Lamp_ColourChanged;

		public Settings()
		{
			PropertyChanged += new PropertyChangedEventHandler(Settings_PropertyChanged);
			SettingsSaving += new SettingsSavingEventHandler(Settings_SettingsSaving);
		}

		private void Settings_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			FieldInfo changed = typeof(Settings).GetField(e.PropertyName + "Changed", BindingFlags.NonPublic | BindingFlags.Instance);
			EventHandler handler = changed == null ? null : (EventHandler)changed.GetValue(this);
			if (handler != null)
				handler(this, EventArgs.Empty);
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
