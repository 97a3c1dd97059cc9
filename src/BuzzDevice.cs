using System;
using System.Threading;
using BuzzBox.Devices.HID;

namespace BuzzBox
{
	///
	/// A USB buzzer dongle with four handsets.
	///
	/// A background thread reads its input reports and raises an event for each
	/// button that changed; lamp states go out as output reports.
	///
	public class BuzzDevice : BuzzDeviceBase
	{
		private const ushort VENDOR_ID = 0x054C;
		private static readonly ushort[] s_productIds = { 0x1000, 0x0002 };
		// Report id 0, 0x7F, 0x7F, then 20 button bits and 4 bits that are always 1
		private const int INPUT_REPORT_LENGTH = 6;
		// 00 00 L0 L1 L2 L3 00 00
		private const int OUTPUT_REPORT_LENGTH = 8;
		private const int BUTTONS_PER_HANDSET = 5;
		private const int HANDSETS = 4;

		private string m_path;
		// A synchronous handle runs one I/O at a time, so a lamp write on the reading
		// handle would wait for the pending read: reads and writes use a handle each
		private HidBase m_reader = null;
		private HidBase m_writer = null;
		private Thread m_readerThread = null;

		public BuzzDevice(string path, BuzzerButtons mask)
		{
			m_path = path;
			ButtonMask = mask;
		}

		/// <summary>
		/// True only for a four-handset buzzer dongle
		/// </summary>
		public bool CheckDevice()
		{
			if (m_path == null)
				return false;

			HidBase hid = new HidBase(m_path);
			if (!hid.Open(0))
				return false;

			try
			{
				ushort vendorId;
				ushort productId;
				return hid.GetAttributes(out vendorId, out productId) &&
					vendorId == VENDOR_ID && Array.IndexOf(s_productIds, productId) >= 0;
			}
			finally
			{
				hid.Close();
			}
		}

		/// <summary>
		/// Opens the dongle and starts reading it; false if it does not open or is open already
		/// </summary>
		public bool Open()
		{
			if (!Register(m_path, this))
				return false;

			m_reader = new HidBase(m_path);
			m_writer = new HidBase(m_path);
			if (!m_reader.Open(Const.GENERIC_READ | Const.GENERIC_WRITE) ||
				!m_writer.Open(Const.GENERIC_READ | Const.GENERIC_WRITE))
			{
				m_reader.Close();
				m_writer.Close();
				Unregister(m_path);
				return false;
			}

			m_readerThread = new Thread(new ThreadStart(ReadReports));
			m_readerThread.IsBackground = true;
			m_readerThread.Start();
			return true;
		}

		private void ReadReports()
		{
			byte[] report = new byte[INPUT_REPORT_LENGTH];
			int previous = 0; // all buttons up

			// A read fails once the dongle has been removed
			while (m_reader.ReadReport(report))
			{
				// Handset h holds bits 5h to 5h+4 in BuzzerButtons' order
				int buttons = (report[3] | (report[4] << 8) | (report[5] << 16)) & 0xFFFFF;
				int changed = buttons ^ previous;
				previous = buttons;

				for (int bit = 0; bit < HANDSETS * BUTTONS_PER_HANDSET; bit++)
				{
					if ((changed & (1 << bit)) != 0)
						OnButtonChanged(bit / BUTTONS_PER_HANDSET, (BuzzerButtons)(1 << (bit % BUTTONS_PER_HANDSET)), (buttons & (1 << bit)) != 0);
				}
			}

			m_reader.Close();
			m_writer.Close();
		}

		protected override void SendLamps(bool[] lamps)
		{
			byte[] report = new byte[OUTPUT_REPORT_LENGTH];
			for (int i = 0; i < HANDSETS; i++)
				report[2 + i] = lamps[i] ? (byte)0xFF : (byte)0x00;

			m_writer.WriteReport(report);
		}
	}
}
