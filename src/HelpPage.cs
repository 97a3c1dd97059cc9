using System.Windows.Forms;

namespace BuzzBox
{
	///
	/// Explains the controls of the main window.
	///
	public partial class HelpPage : Form
	{
		public HelpPage()
		{
			InitializeComponent();
		}
	}
}
