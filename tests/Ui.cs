using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BuzzBox.Properties;
using Xunit;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace BuzzBox.Tests
{
	/// <summary>
	/// Opens MainForm as Program does, with the stand-in dongles of stubs/, and reaches its parts.
	/// </summary>
	static class Ui
	{
		public static readonly string HidDir = Path.Combine(Path.GetTempPath(), "buzzhid-tests-" + Process.GetCurrentProcess().Id);

		private static MainForm s_last = null;

		public static MainForm Open(int dongles, int virtualDevs)
		{
			// A test that failed before closing its window leaves it to the next
			if (s_last != null && !s_last.IsDisposed)
				Close(s_last);

			Environment.SetEnvironmentVariable("BUZZHID_DIR", HidDir);
			Environment.SetEnvironmentVariable("BUZZHID_DEVICES", dongles.ToString());
			Settings.Default.NumVirtualDevs = virtualDevs;
			// With no context the form installs the Windows Forms one, as it does under Program
			SynchronizationContext.SetSynchronizationContext(null);
			MainForm form = new MainForm();
			form.Show();
			Application.DoEvents();
			s_last = form;
			return form;
		}

		public static void Close(MainForm form)
		{
			// Unplug the dongle: an empty report makes its reader's read fail
			foreach (BuzzDevice dongle in Get<Dictionary<int, BuzzDeviceBase>>(form, "m_deviceMap").Values.OfType<BuzzDevice>().ToList())
				Unplug(dongle);

			form.Close();
			Settings.Default.PropertyChanged -= (PropertyChangedEventHandler)Delegate.CreateDelegate(typeof(PropertyChangedEventHandler), form, "MainForm_PropertyChanged");
			form.Dispose();
		}

		public static void Unplug(BuzzDevice dongle)
		{
			BuzzDeviceBase.Unregister(Get<string>(dongle, "m_path"));
			Report("");
			Assert.True(Get<Thread>(dongle, "m_readerThread").Join(5000));
		}

		/// <summary>
		/// Sends one input report, as a line of hex bytes, to dongle 0
		/// </summary>
		public static void Report(string hex)
		{
			using (FileStream fifo = new FileStream(Path.Combine(HidDir, "buzz0.in"), FileMode.Open, FileAccess.Write))
			{
				byte[] line = Encoding.ASCII.GetBytes(hex + "\n");
				fifo.Write(line, 0, line.Length);
			}
		}

		public static void PumpUntil(Func<bool> done)
		{
			Stopwatch watch = Stopwatch.StartNew();
			while (!done() && watch.ElapsedMilliseconds < 5000)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
		}

		/// <summary>
		/// Runs the action on the dialog of type T once a modal call has opened it
		/// </summary>
		public static void OnDialog<T>(Action<T> action) where T : Form
		{
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				T dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
				if (dialog != null && dialog.Visible)
				{
					timer.Dispose();
					action(dialog);
				}
			};
			timer.Start();
		}

		public static List<Lamp> Lamps(MainForm form)
		{
			return Get<List<Lamp>>(form, "m_lampControls");
		}

		public static bool[] LampStates(MainForm form)
		{
			return Lamps(form).Select(l => l.State).ToArray();
		}

		public static T Get<T>(object target, string field)
		{
			return (T)target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
		}

		public static object Call(object target, string method, params object[] args)
		{
			return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
		}

		public static void Click(object target, string field)
		{
			object item = Get<object>(target, field);
			if (item is Button)
				((Button)item).PerformClick();
			else
				((ToolStripItem)item).PerformClick();
		}
	}
}
