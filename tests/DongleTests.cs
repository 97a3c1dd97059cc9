/*
 * Checks the Buzz dongle path from start to finish. One dongle plugged in yields four lamps, and a
 * rescan adds none. A handset's report lights its lamp both on screen and in the lamp report
 * written back. A device-removal message takes away the dongle's lamps while the virtual
 * controller's stay.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BuzzBox.Properties;
using Xunit;

namespace BuzzBox.Tests
{
	public class DongleTests
	{
		private static string LastLampReport()
		{
			// Returns the most recent lamp report, the final line of the dongle's output file.
			return File.ReadAllLines(Path.Combine(Ui.HidDir, "buzz0.out")).Last();
		}

		[Fact]
		public void Scan_OneDongleGivesFourLamps_TheOtherHidDeviceNone_AndRescanAddsNone()
		{
			MainForm form = Ui.Open(1, 0);
			Assert.Equal(4, Ui.Lamps(form).Count);
			Ui.Click(form, "menuFileScan");
			Assert.Equal(4, Ui.Lamps(form).Count);
			Ui.Close(form);
		}

		[Fact]
		public void CheckDevice_IsFalseForNoPathAndAPathThatDoesNotOpen()
		{
			Assert.False(new BuzzDevice(null, BuzzerButtons.Red).CheckDevice());
			Assert.False(new BuzzDevice(@"\\?\hid#none", BuzzerButtons.Red).CheckDevice());
		}

		[Fact]
		public void Report_LightsTheHandsetsLamp_OnScreenAndOnTheDongle()
		{
			Settings.Default.KeyEnable_Red = true;
			Settings.Default.KeyEnable_Blue = false;
			MainForm form = Ui.Open(1, 0);

			// Handset 0's blue button is masked out
			Ui.Report("00 7f 7f 10 00 f0");
			// Handset 2's red button: bit 10
			Ui.Report("00 7f 7f 10 04 f0");
			// Waits for lamp 2, then requires it to be the only lit one, which shows the earlier
			// blue press was dropped rather than winning the buzz.
			Ui.PumpUntil(() => Ui.LampStates(form)[2]);
			Assert.Equal(new[] { false, false, true, false }, Ui.LampStates(form));
			Assert.Equal("00 00 00 00 ff 00 00 00", LastLampReport());
			Ui.Close(form);
		}

		[Fact]
		public void DeviceRemoved_RemovesTheDonglesFourLamps()
		{
			MainForm form = Ui.Open(1, 1);
			BuzzDevice dongle = Ui.Get<Dictionary<int, BuzzDeviceBase>>(form, "m_deviceMap").Values.OfType<BuzzDevice>().Single();
			string path = Ui.Get<string>(dongle, "m_path");

			// DEV_BROADCAST_DEVICEINTERFACE: size, type, reserved, class GUID, then the path
			byte[] name = System.Text.Encoding.Unicode.GetBytes(path.ToUpperInvariant() + "\0");
			// The path is sent upper-cased and null-terminated in UTF-16, so the structure is 28 +
			// 2 × (length + 1) bytes; for a 10-character path that is 28 + 22 = 50 bytes.
			IntPtr broadcast = Marshal.AllocHGlobal(28 + name.Length);
			Marshal.WriteInt32(broadcast, 0, 28 + name.Length);
			Marshal.WriteInt32(broadcast, 4, Const.DBT_DEVTYP_DEVICEINTERFACE);
			Marshal.WriteInt32(broadcast, 8, 0);
			Marshal.Copy(Devices.HID.HidBase.GetHidClassGuid().ToByteArray(), 0, broadcast + 12, 16);
			Marshal.Copy(name, 0, broadcast + 28, name.Length);
			Ui.Call(form, "WndProc", Message.Create(form.Handle, Const.WM_DEVICECHANGE, (IntPtr)Const.DBT_DEVICEREMOVECOMPLETE, broadcast));
			// Freed only after the direct WndProc call has returned, because the handler reads the
			// structure through this pointer.
			Marshal.FreeHGlobal(broadcast);

			// Tags 4 to 7 belong to the virtual controller, so only the dongle's four lamps went
			// away.
			Assert.Equal(new[] { 4, 5, 6, 7 }, Ui.Lamps(form).Select(l => (int)l.Tag));
			Ui.Unplug(dongle);
			Ui.Close(form);
		}
	}
}
