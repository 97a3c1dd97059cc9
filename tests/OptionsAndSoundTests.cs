/*
 * Checks how the main window builds its buzzer sound from the settings and how the options dialog
 * applies edits. A generated tone is measured by reading the WAV back, bad numbers must fall back,
 * and an existing file is preferred. Cancel must undo an edit that OK keeps.
 */
using System;
using System.IO;
using System.Media;
using System.Windows.Forms;
using BuzzBox.Properties;
using Xunit;

namespace BuzzBox.Tests
{
	public class OptionsAndSoundTests
	{
		/// <summary>
		/// Reads a 16-bit mono WAV: its length in seconds and its pitch from the rising zero crossings
		/// </summary>
		private static void ReadTone(Stream wav, out double seconds, out double hertz)
		{
			BinaryReader reader = new BinaryReader(wav);
			// Byte 24 of the WAV header holds the sample rate and byte 40 the data size in bytes,
			// which assumes no chunk before the data; 16-bit mono gives two bytes per sample.
			wav.Position = 24;
			int rate = reader.ReadInt32();
			wav.Position = 40;
			int samples = reader.ReadInt32() / 2;
			int rising = 0;
			short previous = reader.ReadInt16();
			for (int i = 1; i < samples; i++)
			{
				short sample = reader.ReadInt16();
				if (previous < 0 && sample >= 0)
					rising++;
				previous = sample;
			}
			seconds = (double)samples / rate;
			// Each rising crossing marks one cycle, so 0.5 s of 440 Hz gives about 220 of them,
			// and 220 / 0.5 = 440 Hz.
			hertz = rising / seconds;
		}

		[Fact]
		public void LoadSound_ToneFromSettings_FallsBackOnBadNumbers_AndPrefersAnExistingFile()
		{
			MainForm form = Ui.Open(0, 0);
			SoundPlayer player = new SoundPlayer();
			double seconds, hertz;
			Settings.Default.Audio_File = false;
			Settings.Default.Audio_Buzzer = true;
			Settings.Default.Audio_Buzzer_Frequency = "440";
			Settings.Default.Audio_Buzzer_Duration = "0.5";
			form.LoadSound(player);
			ReadTone(player.Stream, out seconds, out hertz);
			Assert.Equal(0.5, seconds, 2);
			Assert.InRange(hertz, 436, 444);

			Settings.Default.Audio_Buzzer_Frequency = "abc";
			form.LoadSound(player);
			ReadTone(player.Stream, out seconds, out hertz);
			// Only the frequency is unreadable, yet the tone is expected at 0.4 s and about 880
			// Hz, so both values fall back.
			Assert.Equal(0.4, seconds, 2);
			Assert.InRange(hertz, 875, 885);

			string file = Path.Combine(Ui.HidDir, "sound.wav");
			player.Stream.Position = 0;
			using (FileStream copy = File.Create(file))
				player.Stream.CopyTo(copy);
			Settings.Default.Audio_File = true;
			Settings.Default.Audio_File_Path = file;
			form.LoadSound(player);
			// With the file present, the player drops the stream and plays from the path.
			Assert.Null(player.Stream);
			Assert.Equal(file, player.SoundLocation);

			Settings.Default.Audio_File = false;
			Settings.Default.Audio_Buzzer_Frequency = "880";
			Settings.Default.Audio_Buzzer_Duration = "0.4";
			Ui.Close(form);
		}

		[Fact]
		public void Options_CancelRevertsAChange_AndOkKeepsIt()
		{
			MainForm form = Ui.Open(0, 0);
			Settings.Default.Score_Team_Left = "Team A";
			Label shown = Ui.Get<Label>(form, "lbTeamLeft");

			foreach (string button in new[] { "btnCancel", "btnOK" })
			{
				string seen = null;
				// Registered before the click, since the click returns only after the handler
				// closes the dialog; seen shows the window's label already changed while the
				// dialog is open.
				Ui.OnDialog<OptionsForm>(dialog =>
				{
					Ui.Get<TextBox>(dialog, "txtTeamLeft").Text = "Quizzers";
					seen = shown.Text;
					Ui.Click(dialog, button);
				});
				Ui.Click(form, "optionsToolStripMenuItem");
				Assert.Equal("Quizzers", seen);
				Assert.Equal(button == "btnOK" ? "Quizzers" : "Team A", Settings.Default.Score_Team_Left);
				Assert.Equal(Settings.Default.Score_Team_Left, shown.Text);
			}

			Settings.Default.Score_Team_Left = "Team A";
			Settings.Default.Save();
			Ui.Close(form);
		}
	}
}
