using System;

namespace BuzzBox
{
	/// <summary>
	/// The buttons of one buzzer handset, in the handset's own bit order.
	/// </summary>
	[Flags]
	public enum BuzzerButtons
	{
		None = 0,
		Red = 1,
		Yellow = 2,
		Green = 4,
		Orange = 8,
		Blue = 16
	}

	/// <summary>
	/// One button of one handset that went down or up.
	/// </summary>
	public class BuzzerEventArgs : EventArgs
	{
		private int m_controller;
		private BuzzerButtons m_button;

		public BuzzerEventArgs(int controller, BuzzerButtons button)
		{
			m_controller = controller;
			m_button = button;
		}

		/// <summary>
		/// The handset, 0 to 3, within its device
		/// </summary>
		public int Controller
		{
			get
			{
				return m_controller;
			}
		}

		/// <summary>
		/// The one button that changed
		/// </summary>
		public BuzzerButtons Button
		{
			get
			{
				return m_button;
			}
		}
	}

	public delegate void BuzzerEventHandler(BuzzDeviceBase sender, BuzzerEventArgs e);

	/// <summary>
	/// Receives the button events of buzzer devices.
	/// </summary>
	public interface IBuzzerEventSink
	{
		void BuzzerDownHandler(BuzzDeviceBase sender, BuzzerEventArgs e);
		void BuzzerUpHandler(BuzzDeviceBase sender, BuzzerEventArgs e);
	}
}
