/*
 * Exercises the main window with virtual controllers only. It covers lamp layout and the
 * no-devices label, game mode where the first buzz locks out the rest until reset, practice mode,
 * number keys, lamp moves and score step bounds. It also checks that a reset does not wait on the
 * winning sound, and that window placement survives a run of Program.Main.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BuzzBox.Properties;
using Xunit;

namespace BuzzBox.Tests
{
	public class MainFormTests
	{
		private static BuzzDeviceBase Virtual(MainForm form)
		{
			// With no dongles opened, the map holds only virtual controllers, so the first entry
			// is one of them.
			return Ui.Get<System.Collections.Generic.Dictionary<int, BuzzDeviceBase>>(form, "m_deviceMap").Values.First();
		}

		[Fact]
		public void Window_ShowsFourLampsPerVirtualController_OrTheNoDevicesLabel()
		{
			MainForm form = Ui.Open(0, 2);
			Assert.Equal(8, Ui.Lamps(form).Count);
			Assert.False(Ui.Get<Label>(form, "lblNoDevices").Visible);
			Ui.Close(form);

			form = Ui.Open(0, 0);
			Assert.Empty(Ui.Lamps(form));
			Label label = Ui.Get<Label>(form, "lblNoDevices");
			Assert.True(label.Visible);
			Assert.Equal("No compatible USB devices detected.", label.Text);
			Ui.Close(form);
		}

		[Fact]
		public void GameMode_OnlyTheFirstBuzzWinsUntilReset()
		{
			MainForm form = Ui.Open(0, 1);
			BuzzDeviceBase device = Virtual(form);

			form.BuzzerDownHandler(device, new BuzzerEventArgs(2, BuzzerButtons.Red));
			// Handset 3 buzzes after 2 has won, so it must leave lamp 3 dark.
			form.BuzzerDownHandler(device, new BuzzerEventArgs(3, BuzzerButtons.Red));
			Assert.Equal(new[] { false, false, true, false }, Ui.LampStates(form));

			Ui.Click(form, "btnReset");
			Assert.Equal(new[] { false, false, false, false }, Ui.LampStates(form));
			form.BuzzerDownHandler(device, new BuzzerEventArgs(3, BuzzerButtons.Red));
			Assert.Equal(new[] { false, false, false, true }, Ui.LampStates(form));
			Ui.Close(form);
		}

		[Fact]
		public void Reset_WhileTheWinningSoundPlays_ReturnsAtOnce()
		{
			Settings.Default.Audio_Buzzer_Duration = "5";
			MainForm form = Ui.Open(0, 1);
			// A slow sound card: once its pipe is full, playing blocks for three seconds
			string config = Path.Combine(Ui.HidDir, "slow-sound.conf");
			File.WriteAllText(config, "pcm.!default { type file slave.pcm \"null\" file \"|sleep 3; cat >/dev/null\" }");
			string previous = Environment.GetEnvironmentVariable("ALSA_CONFIG_PATH");
			Environment.SetEnvironmentVariable("ALSA_CONFIG_PATH", "/usr/share/alsa/alsa.conf:" + config);

			form.BuzzerDownHandler(Virtual(form), new BuzzerEventArgs(0, BuzzerButtons.Red));
			// Half a second lets the five-second tone start, so playback is stuck in the
			// three-second sleep when reset is pressed.
			Thread.Sleep(500);
			Stopwatch watch = Stopwatch.StartNew();
			Ui.Click(form, "btnReset");
			Assert.InRange(watch.ElapsedMilliseconds, 0, 1000);

			Environment.SetEnvironmentVariable("ALSA_CONFIG_PATH", previous);
			Settings.Default.Audio_Buzzer_Duration = "0.4";
			Ui.Close(form);
		}

		[Fact]
		public void PracticeMode_LightsEachLampWhileHeld()
		{
			MainForm form = Ui.Open(0, 1);
			BuzzDeviceBase device = Virtual(form);
			// Checking this menu item switches to practice mode, where each held button lights its
			// lamp.
			Ui.Get<ToolStripMenuItem>(form, "pauseGameModeToolStripMenuItem").Checked = true;

			form.BuzzerDownHandler(device, new BuzzerEventArgs(0, BuzzerButtons.Red));
			form.BuzzerDownHandler(device, new BuzzerEventArgs(1, BuzzerButtons.Red));
			Assert.Equal(new[] { true, true, false, false }, Ui.LampStates(form));
			form.BuzzerUpHandler(device, new BuzzerEventArgs(0, BuzzerButtons.Red));
			Assert.Equal(new[] { false, true, false, false }, Ui.LampStates(form));
			Ui.Close(form);
		}

		[Fact]
		public void Keys_BuzzByLampPosition_AndZeroIsTheTenth()
		{
			MainForm form = Ui.Open(0, 3);
			// Tags no longer match positions once a lamp has moved
			Ui.Call(form, "LampMove", 0, 9);

			// LampMove(0, 9) puts tag 9 first and shifts the rest, so position 9 now holds tag 8.
			// D0 is position 9 and wins because it is pressed first, so D1 loses. Only index 9
			// being lit proves the key went by position.
			Ui.Call(form, "MainForm_KeyDown", form, new KeyEventArgs(Keys.D0));
			Ui.Call(form, "MainForm_KeyDown", form, new KeyEventArgs(Keys.D1));
			Assert.Equal(new[] { 9 }, Enumerable.Range(0, 12).Where(i => Ui.LampStates(form)[i]));

			// A key past the last lamp is ignored
			Ui.Close(form);
			form = Ui.Open(0, 1);
			// With four lamps D5 has no lamp, so D2 still wins and lights position 1.
			Ui.Call(form, "MainForm_KeyDown", form, new KeyEventArgs(Keys.D5));
			Ui.Call(form, "MainForm_KeyDown", form, new KeyEventArgs(Keys.D2));
			Assert.Equal(new[] { false, true, false, false }, Ui.LampStates(form));
			Ui.Close(form);
		}

		[Fact]
		public void NumVirtualDevs_TwoThenOne_LeavesFourLamps()
		{
			MainForm form = Ui.Open(0, 2);
			// Changing the setting while the form is open rebuilds the lamps down to the first
			// controller's tags.
			Settings.Default.NumVirtualDevs = 1;
			Assert.Equal(new[] { 0, 1, 2, 3 }, Ui.Lamps(form).Select(l => (int)l.Tag));
			Ui.Close(form);
		}

		[Fact]
		public void LampMove_ThreeOntoOne_CarriesTagsAndLitStates()
		{
			MainForm form = Ui.Open(0, 1);
			Ui.Lamps(form)[3].State = true;
			// Lamp 3 goes to position 1 and lamps 1 and 2 shift right, giving tags 0, 3, 1, 2; its
			// lit state travels with it.
			Ui.Call(form, "LampMove", 1, 3);
			Assert.Equal(new[] { 0, 3, 1, 2 }, Ui.Lamps(form).Select(l => (int)l.Tag));
			Assert.Equal(new[] { false, true, false, false }, Ui.LampStates(form));
			Ui.Close(form);
		}

		[Fact]
		public void ScoreStep_StaysWithinOneToHundred()
		{
			MainForm form = Ui.Open(0, 0);
			for (int i = 0; i < 3; i++)
				Ui.Click(form, "btnPointsDown");
			Assert.Equal("5", Ui.Get<Label>(form, "lbPoints").Text);
			for (int i = 0; i < 30; i++)
				Ui.Click(form, "btnPointsUp");
			// Thirty steps up stop at the 100 ceiling rather than climbing past it.
			Assert.Equal("100", Ui.Get<Label>(form, "lbPoints").Text);
			// The score adjusters step by the chosen points, so one up press on the left score
			// adds 100.
			Assert.Equal(100, Ui.Get<NumericUpDown>(form, "numAdjustRight").Increment);

			NumericUpDown left = Ui.Get<NumericUpDown>(form, "numAdjustLeft");
			left.UpButton();
			Assert.Equal("100", Ui.Get<Label>(form, "lbScoreLeft").Text);
			Ui.Close(form);
		}

		[Fact]
		public void WindowPlacement_SavedOnExit_ComesBack()
		{
			// Sets a known start with no devices and a saved empty location, so the placement
			// checked later can only come from the run below.
			Settings.Default.NumVirtualDevs = 0;
			Settings.Default.Main_Location = Point.Empty;
			Settings.Default.Save();
			Application.Idle += MoveAndClose;
			// Runs the real entry point. The Idle handler moves, resizes and closes the window,
			// and Main saves the settings once Run returns.
			typeof(MainForm).Assembly.GetType("BuzzBox.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);

			Settings.Default.Reload();
			MainForm form = Ui.Open(0, 0);
			Assert.Equal(new Point(40, 50), form.Location);
			Assert.Equal(new Size(640, 420), form.Size);
			Ui.Close(form);
		}

		private static void MoveAndClose(object sender, System.EventArgs e)
		{
			// Unsubscribes first so the handler runs once and does not fire for the form opened
			// afterwards.
			Application.Idle -= MoveAndClose;
			MainForm form = Application.OpenForms.OfType<MainForm>().Single();
			form.Location = new Point(40, 50);
			form.Size = new Size(640, 420);
			Ui.Close(form);
		}
	}
}
