using System;
using System.Collections.Generic;
using System.Threading;

namespace BuzzBox
{
	///
	/// A device with four buzzer handsets and a lamp in each.
	///
	/// Raises button events on the thread that created it and keeps
	/// the registry of open devices by path.
	///
	public abstract class BuzzDeviceBase
	{
		private static Dictionary<string, BuzzDeviceBase> s_openDevices = new Dictionary<string, BuzzDeviceBase>(StringComparer.OrdinalIgnoreCase);
		private int m_deviceIndex = 0;
		private BuzzerButtons m_buttonMask = BuzzerButtons.None;
		private bool[] m_lamps = new bool[4];
		// Events are posted here because their handlers change lamps on screen
		private SynchronizationContext m_context = SynchronizationContext.Current;

		public event BuzzerEventHandler BuzzerDown;
		public event BuzzerEventHandler BuzzerUp;

		// --- PROPERTIES ---

		public int DeviceIndex
		{
			get
			{
				return m_deviceIndex;
			}

			set
			{
				m_deviceIndex = value;
			}
		}

		/// <summary>
		/// Only the buttons in this mask raise events
		/// </summary>
		public BuzzerButtons ButtonMask
		{
			get
			{
				return m_buttonMask;
			}

			set
			{
				m_buttonMask = value;
			}
		}

		// --- METHODS ---

		public void AddLampEvent(int controller, bool on)
		{
			lock (m_lamps)
			{
				m_lamps[controller] = on;
				SendLamps((bool[])m_lamps.Clone());
			}
		}

		public void ClearLamp()
		{
			lock (m_lamps)
			{
				Array.Clear(m_lamps, 0, m_lamps.Length);
				SendLamps((bool[])m_lamps.Clone());
			}
		}

		/// <summary>
		/// Sends the state of all four lamps to the device
		/// </summary>
		protected abstract void SendLamps(bool[] lamps);

		/// <summary>
		/// Raises BuzzerDown or BuzzerUp for a button of a handset, if the mask lets it through
		/// </summary>
		protected void OnButtonChanged(int controller, BuzzerButtons button, bool down)
		{
			if ((button & m_buttonMask) == BuzzerButtons.None)
				return;

			BuzzerEventArgs e = new BuzzerEventArgs(controller, button);
			SendOrPostCallback raise = delegate(object state)
			{
				BuzzerEventHandler handler = down ? BuzzerDown : BuzzerUp;
				if (handler != null)
					handler(this, e);
			};

			if (m_context != null)
				m_context.Post(raise, null);
			else
				raise(null);
		}

		// --- REGISTRY OF OPEN DEVICES ---

		/// <summary>
		/// Registers an open device under its path; false if that path is already registered
		/// </summary>
		protected static bool Register(string path, BuzzDeviceBase device)
		{
			lock (s_openDevices)
			{
				if (s_openDevices.ContainsKey(path))
					return false;

				s_openDevices.Add(path, device);
				return true;
			}
		}

		/// <summary>
		/// Removes and returns the device under that path, or null
		/// </summary>
		public static BuzzDeviceBase Unregister(string path)
		{
			lock (s_openDevices)
			{
				BuzzDeviceBase device;
				if (path == null || !s_openDevices.TryGetValue(path, out device))
					return null;

				s_openDevices.Remove(path);
				return device;
			}
		}
	}
}
