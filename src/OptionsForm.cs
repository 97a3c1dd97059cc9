using System;
using System.Windows.Forms;

namespace BuzzBox
{
	///
	/// The options dialog. Every control is bound to its setting, so a change
	/// applies at once; MainForm saves or reloads the settings when it closes.
	///
	public partial class OptionsForm : Form
	{
		public OptionsForm()
		{
			InitializeComponent();
		}

		private void btnBrowse_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog dlg = new OpenFileDialog())
			{
				dlg.Filter = "Wave files (*.wav)|*.wav";
				dlg.FileName = txtFilePath.Text;
				if (dlg.ShowDialog(this) == DialogResult.OK)
					txtFilePath.Text = dlg.FileName;
			}
		}

		private void btnColour_Click(object sender, EventArgs e)
		{
			// The button's BackColor is bound to its colour setting
			Button btn = (Button)sender;
			using (ColorDialog dlg = new ColorDialog())
			{
				dlg.Color = btn.BackColor;
				if (dlg.ShowDialog(this) == DialogResult.OK)
					btn.BackColor = dlg.Color;
			}
		}
	}
}
