using System.Windows.Forms;

namespace BuzzBox
{
	///
	/// The diagnostics window: the trace log of the program.
	///
	public partial class DiagForm : Form
	{
		public DiagForm()
		{
			InitializeComponent();
		}

		public void SetText(string text)
		{
			txtLog.Clear();
			AppendText(text);
		}

		/// <summary>
		/// Adds text at the end and keeps the newest line in view
		/// </summary>
		public void AppendText(string text)
		{
			txtLog.AppendText(text);
		}
	}
}
