using System.Drawing;
using System.Windows.Forms;

namespace BuzzBox
{
	///
	/// A player's lamp: filled in ForeColor while lit, dark and outlined while not.
	///
	public class Lamp : Control
	{
		private bool m_state = false;

		public Lamp()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
		}

		public bool State
		{
			get
			{
				return m_state;
			}

			set
			{
				m_state = value;
				Invalidate();
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Rectangle r = new Rectangle(2, 2, Width - 5, Height - 5);
			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

			if (m_state)
			{
				using (SolidBrush b = new SolidBrush(ForeColor))
					e.Graphics.FillEllipse(b, r);
			}
			else
			{
				e.Graphics.FillEllipse(Brushes.DimGray, r);
			}

			using (Pen p = new Pen(Color.Black, 2))
				e.Graphics.DrawEllipse(p, r);
		}
	}
}
