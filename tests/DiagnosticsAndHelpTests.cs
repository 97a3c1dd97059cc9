/*
 * Drives the main window through its Help menu. A Trace line written before the diagnostics window
 * opens and one written while it is open must both reach its log and the form's trace listener.
 * The help and about dialogs must show their texts.
 */
using System.Diagnostics;
using System.Windows.Forms;
using Xunit;

namespace BuzzBox.Tests
{
	public class DiagnosticsAndHelpTests
	{
		[Fact]
		public void TraceLine_ReachesTheListener_AndTheOpenDiagnosticsWindow()
		{
			MainForm form = Ui.Open(0, 0);
			Trace.WriteLine("before the window");
			Ui.Click(form, "menuHelpDiag");
			TextBox log = Ui.Get<TextBox>(Ui.Get<DiagForm>(form, "m_diag"), "txtLog");
			Trace.WriteLine("while it is open");
			// The second line can reach the log after the write returns, so the check waits for it
			// before asserting.
			Ui.PumpUntil(() => log.Text.Contains("while it is open"));

			Assert.Contains("before the window", log.Text);
			Assert.Contains("while it is open", log.Text);
			Assert.Contains("while it is open", Ui.Get<DiagTraceListener>(form, "m_tracer").ToString());
			Ui.Close(form);
		}

		[Fact]
		public void HelpAndAbout_ShowTheirTexts()
		{
			MainForm form = Ui.Open(0, 0);
			string help = null;
			Ui.OnDialog<HelpPage>(page =>
			{
				help = Ui.Get<TextBox>(page, "txtHelp").Text;
				Ui.Click(page, "btnClose");
			});
			Ui.Click(form, "menuHelpContents");
			Assert.Contains("Pause Game Mode", help);

			string product = null, version = null;
			Ui.OnDialog<AboutBox>(about =>
			{
				product = Ui.Get<Label>(about, "lblProduct").Text;
				version = Ui.Get<Label>(about, "lblVersion").Text;
				Ui.Click(about, "btnOK");
			});
			Ui.Click(form, "menuHelpAbout");
			Assert.Equal("BuzzBox 2", product);
			Assert.Equal("Version 2.0.0.0", version);
			Ui.Close(form);
		}
	}
}
