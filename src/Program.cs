using System;
using System.Windows.Forms;

namespace BuzzBox
{
	static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm());

			// MainForm only sets the window placement and FirstExecution, so save them here
			Properties.Settings.Default.Save();
		}
	}
}
