namespace BuzzBox
{
	partial class HelpPage
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.txtHelp = new System.Windows.Forms.TextBox();
			this.btnClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// txtHelp
			// 
			this.txtHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.txtHelp.Location = new System.Drawing.Point(12, 12);
			this.txtHelp.Multiline = true;
			this.txtHelp.Name = "txtHelp";
			this.txtHelp.ReadOnly = true;
			this.txtHelp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtHelp.Size = new System.Drawing.Size(536, 346);
			this.txtHelp.TabStop = false;
			this.txtHelp.Text = "GAME MODE\r\n" +
				"Each player has a lamp. The first player to buzz wins: that lamp lights, the sound plays and every other buzz is " +
				"ignored until the round is reset.\r\n\r\n" +
				"PRACTICE MODE\r\n" +
				"File > Pause Game Mode switches to practice: a lamp is lit while its button is held, so players can find their own. " +
				"Choose it again to go back to game mode.\r\n\r\n" +
				"RESET\r\n" +
				"The RESET button, Space or Enter clears the lamps and lets everyone buzz again.\r\n\r\n" +
				"KEYBOARD PLAYERS\r\n" +
				"Keys 1 to 9 and 0 buzz for the first to tenth lamp from the left.\r\n\r\n" +
				"LAMPS\r\n" +
				"Drag a lamp onto another to move that player to its place. " +
				"Each buzzer dongle adds four lamps; File > Rescan for Controllers (F5) looks for newly attached ones.\r\n\r\n" +
				"SCORES\r\n" +
				"The arrows beside each score add or take away points. The + and - buttons between the scores set how many points " +
				"one step is (5 at a time, from 5 to 100). File > New Game sets both scores back to 0.\r\n\r\n" +
				"OPTIONS\r\n" +
				"Tools > Options sets the sound, which handset buttons count as a buzz, the team names and colours, the lamp colour " +
				"and the number of virtual controllers.\r\n\r\n" +
				"DIAGNOSTICS\r\n" +
				"Tools > Diagnostics (F8) shows the log of devices found and buttons pressed.";
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnClose.Location = new System.Drawing.Point(473, 366);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.Text = "Close";
			this.btnClose.UseVisualStyleBackColor = true;
			// 
			// HelpPage
			// 
			this.AcceptButton = this.btnClose;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(560, 400);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.txtHelp);
			this.MinimizeBox = false;
			this.Name = "HelpPage";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "BuzzBox 2 Help";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.TextBox txtHelp;
		private System.Windows.Forms.Button btnClose;
	}
}
