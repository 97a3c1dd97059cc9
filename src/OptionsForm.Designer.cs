namespace BuzzBox
{
	partial class OptionsForm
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
			this.grpSound = new System.Windows.Forms.GroupBox();
			this.chkBuzzer = new System.Windows.Forms.CheckBox();
			this.lblFrequency = new System.Windows.Forms.Label();
			this.txtFrequency = new System.Windows.Forms.TextBox();
			this.lblDuration = new System.Windows.Forms.Label();
			this.txtDuration = new System.Windows.Forms.TextBox();
			this.chkFile = new System.Windows.Forms.CheckBox();
			this.txtFilePath = new System.Windows.Forms.TextBox();
			this.btnBrowse = new System.Windows.Forms.Button();
			this.grpButtons = new System.Windows.Forms.GroupBox();
			this.chkRed = new System.Windows.Forms.CheckBox();
			this.chkYellow = new System.Windows.Forms.CheckBox();
			this.chkGreen = new System.Windows.Forms.CheckBox();
			this.chkOrange = new System.Windows.Forms.CheckBox();
			this.chkBlue = new System.Windows.Forms.CheckBox();
			this.grpScores = new System.Windows.Forms.GroupBox();
			this.chkScoreEnable = new System.Windows.Forms.CheckBox();
			this.lblTeamLeft = new System.Windows.Forms.Label();
			this.txtTeamLeft = new System.Windows.Forms.TextBox();
			this.btnColourLeft = new System.Windows.Forms.Button();
			this.lblTeamRight = new System.Windows.Forms.Label();
			this.txtTeamRight = new System.Windows.Forms.TextBox();
			this.btnColourRight = new System.Windows.Forms.Button();
			this.grpLamps = new System.Windows.Forms.GroupBox();
			this.lblLampColour = new System.Windows.Forms.Label();
			this.btnLampColour = new System.Windows.Forms.Button();
			this.lblVirtual = new System.Windows.Forms.Label();
			this.numVirtualDevs = new System.Windows.Forms.NumericUpDown();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.grpSound.SuspendLayout();
			this.grpButtons.SuspendLayout();
			this.grpScores.SuspendLayout();
			this.grpLamps.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numVirtualDevs)).BeginInit();
			this.SuspendLayout();
			// 
			// grpSound
			// 
			this.grpSound.Controls.Add(this.chkBuzzer);
			this.grpSound.Controls.Add(this.lblFrequency);
			this.grpSound.Controls.Add(this.txtFrequency);
			this.grpSound.Controls.Add(this.lblDuration);
			this.grpSound.Controls.Add(this.txtDuration);
			this.grpSound.Controls.Add(this.chkFile);
			this.grpSound.Controls.Add(this.txtFilePath);
			this.grpSound.Controls.Add(this.btnBrowse);
			this.grpSound.Location = new System.Drawing.Point(12, 12);
			this.grpSound.Name = "grpSound";
			this.grpSound.Size = new System.Drawing.Size(360, 130);
			this.grpSound.Text = "Sound";
			// 
			// chkBuzzer
			// 
			this.chkBuzzer.AutoSize = true;
			this.chkBuzzer.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::BuzzBox.Properties.Settings.Default, "Audio_Buzzer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chkBuzzer.Location = new System.Drawing.Point(12, 20);
			this.chkBuzzer.Name = "chkBuzzer";
			this.chkBuzzer.Text = "Play a tone";
			// 
			// lblFrequency
			// 
			this.lblFrequency.Location = new System.Drawing.Point(28, 46);
			this.lblFrequency.Name = "lblFrequency";
			this.lblFrequency.Size = new System.Drawing.Size(96, 20);
			this.lblFrequency.Text = "Frequency (Hz)";
			// 
			// txtFrequency
			// 
			this.txtFrequency.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::BuzzBox.Properties.Settings.Default, "Audio_Buzzer_Frequency", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtFrequency.Location = new System.Drawing.Point(124, 43);
			this.txtFrequency.Name = "txtFrequency";
			this.txtFrequency.Size = new System.Drawing.Size(60, 20);
			// 
			// lblDuration
			// 
			this.lblDuration.Location = new System.Drawing.Point(196, 46);
			this.lblDuration.Name = "lblDuration";
			this.lblDuration.Size = new System.Drawing.Size(84, 20);
			this.lblDuration.Text = "Duration (s)";
			// 
			// txtDuration
			// 
			this.txtDuration.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::BuzzBox.Properties.Settings.Default, "Audio_Buzzer_Duration", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtDuration.Location = new System.Drawing.Point(280, 43);
			this.txtDuration.Name = "txtDuration";
			this.txtDuration.Size = new System.Drawing.Size(60, 20);
			// 
			// chkFile
			// 
			this.chkFile.AutoSize = true;
			this.chkFile.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::BuzzBox.Properties.Settings.Default, "Audio_File", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chkFile.Location = new System.Drawing.Point(12, 72);
			this.chkFile.Name = "chkFile";
			this.chkFile.Text = "Play a WAV file";
			// 
			// txtFilePath
			// 
			this.txtFilePath.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::BuzzBox.Properties.Settings.Default, "Audio_File_Path", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtFilePath.Location = new System.Drawing.Point(28, 97);
			this.txtFilePath.Name = "txtFilePath";
			this.txtFilePath.Size = new System.Drawing.Size(236, 20);
			// 
			// btnBrowse
			// 
			this.btnBrowse.Location = new System.Drawing.Point(270, 95);
			this.btnBrowse.Name = "btnBrowse";
			this.btnBrowse.Size = new System.Drawing.Size(75, 23);
			this.btnBrowse.Text = "Browse...";
			this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
			this.btnBrowse.UseVisualStyleBackColor = true;
			// 
			// grpButtons
			// 
			this.grpButtons.Controls.Add(this.chkRed);
			this.grpButtons.Controls.Add(this.chkYellow);
			this.grpButtons.Controls.Add(this.chkGreen);
			this.grpButtons.Controls.Add(this.chkOrange);
			this.grpButtons.Controls.Add(this.chkBlue);
			this.grpButtons.Location = new System.Drawing.Point(12, 148);
			this.grpButtons.Name = "grpButtons";
			this.grpButtons.Size = new System.Drawing.Size(360, 50);
			this.grpButtons.Text = "Buttons that buzz";
			// 
			// chkRed
			// 
			this.chkRed.AutoSize = true;
			this.chkRed.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::BuzzBox.Properties.Settings.Default, "KeyEnable_Red", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chkRed.Location = new System.Drawing.Point(12, 20);
			this.chkRed.Name = "chkRed";
			this.chkRed.Text = "Red";
			// 
			// chkYellow
			// 
			this.chkYellow.AutoSize = true;
			this.chkYellow.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::BuzzBox.Properties.Settings.Default, "KeyEnable_Yellow", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chkYellow.Location = new System.Drawing.Point(80, 20);
			this.chkYellow.Name = "chkYellow";
			this.chkYellow.Text = "Yellow";
			// 
			// chkGreen
			// 
			this.chkGreen.AutoSize = true;
			this.chkGreen.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::BuzzBox.Properties.Settings.Default, "KeyEnable_Green", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chkGreen.Location = new System.Drawing.Point(150, 20);
			this.chkGreen.Name = "chkGreen";
			this.chkGreen.Text = "Green";
			// 
			// chkOrange
			// 
			this.chkOrange.AutoSize = true;
			this.chkOrange.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::BuzzBox.Properties.Settings.Default, "KeyEnable_Orange", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chkOrange.Location = new System.Drawing.Point(220, 20);
			this.chkOrange.Name = "chkOrange";
			this.chkOrange.Text = "Orange";
			// 
			// chkBlue
			// 
			this.chkBlue.AutoSize = true;
			this.chkBlue.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::BuzzBox.Properties.Settings.Default, "KeyEnable_Blue", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chkBlue.Location = new System.Drawing.Point(295, 20);
			this.chkBlue.Name = "chkBlue";
			this.chkBlue.Text = "Blue";
			// 
			// grpScores
			// 
			this.grpScores.Controls.Add(this.chkScoreEnable);
			this.grpScores.Controls.Add(this.lblTeamLeft);
			this.grpScores.Controls.Add(this.txtTeamLeft);
			this.grpScores.Controls.Add(this.btnColourLeft);
			this.grpScores.Controls.Add(this.lblTeamRight);
			this.grpScores.Controls.Add(this.txtTeamRight);
			this.grpScores.Controls.Add(this.btnColourRight);
			this.grpScores.Location = new System.Drawing.Point(12, 204);
			this.grpScores.Name = "grpScores";
			this.grpScores.Size = new System.Drawing.Size(360, 104);
			this.grpScores.Text = "Scores";
			// 
			// chkScoreEnable
			// 
			this.chkScoreEnable.AutoSize = true;
			this.chkScoreEnable.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::BuzzBox.Properties.Settings.Default, "Score_Enable", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chkScoreEnable.Location = new System.Drawing.Point(12, 20);
			this.chkScoreEnable.Name = "chkScoreEnable";
			this.chkScoreEnable.Text = "Show scores";
			// 
			// lblTeamLeft
			// 
			this.lblTeamLeft.Location = new System.Drawing.Point(12, 48);
			this.lblTeamLeft.Name = "lblTeamLeft";
			this.lblTeamLeft.Size = new System.Drawing.Size(76, 20);
			this.lblTeamLeft.Text = "Left team";
			// 
			// txtTeamLeft
			// 
			this.txtTeamLeft.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::BuzzBox.Properties.Settings.Default, "Score_Team_Left", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtTeamLeft.Location = new System.Drawing.Point(90, 45);
			this.txtTeamLeft.Name = "txtTeamLeft";
			this.txtTeamLeft.Size = new System.Drawing.Size(150, 20);
			// 
			// btnColourLeft
			// 
			this.btnColourLeft.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", global::BuzzBox.Properties.Settings.Default, "Score_Colour_Left", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.btnColourLeft.Location = new System.Drawing.Point(250, 43);
			this.btnColourLeft.Name = "btnColourLeft";
			this.btnColourLeft.Size = new System.Drawing.Size(95, 23);
			this.btnColourLeft.Text = "Colour";
			this.btnColourLeft.Click += new System.EventHandler(this.btnColour_Click);
			// 
			// lblTeamRight
			// 
			this.lblTeamRight.Location = new System.Drawing.Point(12, 76);
			this.lblTeamRight.Name = "lblTeamRight";
			this.lblTeamRight.Size = new System.Drawing.Size(76, 20);
			this.lblTeamRight.Text = "Right team";
			// 
			// txtTeamRight
			// 
			this.txtTeamRight.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::BuzzBox.Properties.Settings.Default, "Score_Team_Right", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtTeamRight.Location = new System.Drawing.Point(90, 73);
			this.txtTeamRight.Name = "txtTeamRight";
			this.txtTeamRight.Size = new System.Drawing.Size(150, 20);
			// 
			// btnColourRight
			// 
			this.btnColourRight.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", global::BuzzBox.Properties.Settings.Default, "Score_Colour_Right", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.btnColourRight.Location = new System.Drawing.Point(250, 71);
			this.btnColourRight.Name = "btnColourRight";
			this.btnColourRight.Size = new System.Drawing.Size(95, 23);
			this.btnColourRight.Text = "Colour";
			this.btnColourRight.Click += new System.EventHandler(this.btnColour_Click);
			// 
			// grpLamps
			// 
			this.grpLamps.Controls.Add(this.lblLampColour);
			this.grpLamps.Controls.Add(this.btnLampColour);
			this.grpLamps.Controls.Add(this.lblVirtual);
			this.grpLamps.Controls.Add(this.numVirtualDevs);
			this.grpLamps.Location = new System.Drawing.Point(12, 314);
			this.grpLamps.Name = "grpLamps";
			this.grpLamps.Size = new System.Drawing.Size(360, 78);
			this.grpLamps.Text = "Lamps";
			// 
			// lblLampColour
			// 
			this.lblLampColour.Location = new System.Drawing.Point(12, 24);
			this.lblLampColour.Name = "lblLampColour";
			this.lblLampColour.Size = new System.Drawing.Size(150, 20);
			this.lblLampColour.Text = "Lamp colour";
			// 
			// btnLampColour
			// 
			this.btnLampColour.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", global::BuzzBox.Properties.Settings.Default, "Lamp_Colour", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.btnLampColour.Location = new System.Drawing.Point(250, 19);
			this.btnLampColour.Name = "btnLampColour";
			this.btnLampColour.Size = new System.Drawing.Size(95, 23);
			this.btnLampColour.Text = "Colour";
			this.btnLampColour.Click += new System.EventHandler(this.btnColour_Click);
			// 
			// lblVirtual
			// 
			this.lblVirtual.Location = new System.Drawing.Point(12, 50);
			this.lblVirtual.Name = "lblVirtual";
			this.lblVirtual.Size = new System.Drawing.Size(150, 20);
			this.lblVirtual.Text = "Virtual controllers";
			// 
			// numVirtualDevs
			// 
			this.numVirtualDevs.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::BuzzBox.Properties.Settings.Default, "NumVirtualDevs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.numVirtualDevs.Location = new System.Drawing.Point(250, 48);
			this.numVirtualDevs.Name = "numVirtualDevs";
			this.numVirtualDevs.Size = new System.Drawing.Size(95, 20);
			this.numVirtualDevs.Maximum = new decimal(new int[] {
			10,
			0,
			0,
			0});
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(216, 402);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.Text = "OK";
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.UseVisualStyleBackColor = true;
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(297, 402);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.Text = "Cancel";
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// OptionsForm
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(384, 437);
			this.Controls.Add(this.grpSound);
			this.Controls.Add(this.grpButtons);
			this.Controls.Add(this.grpScores);
			this.Controls.Add(this.grpLamps);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OptionsForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Options";
			this.grpSound.ResumeLayout(false);
			this.grpSound.PerformLayout();
			this.grpButtons.ResumeLayout(false);
			this.grpButtons.PerformLayout();
			this.grpScores.ResumeLayout(false);
			this.grpScores.PerformLayout();
			this.grpLamps.ResumeLayout(false);
			this.grpLamps.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numVirtualDevs)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.GroupBox grpSound;
		private System.Windows.Forms.CheckBox chkBuzzer;
		private System.Windows.Forms.Label lblFrequency;
		private System.Windows.Forms.TextBox txtFrequency;
		private System.Windows.Forms.Label lblDuration;
		private System.Windows.Forms.TextBox txtDuration;
		private System.Windows.Forms.CheckBox chkFile;
		private System.Windows.Forms.TextBox txtFilePath;
		private System.Windows.Forms.Button btnBrowse;
		private System.Windows.Forms.GroupBox grpButtons;
		private System.Windows.Forms.CheckBox chkRed;
		private System.Windows.Forms.CheckBox chkYellow;
		private System.Windows.Forms.CheckBox chkGreen;
		private System.Windows.Forms.CheckBox chkOrange;
		private System.Windows.Forms.CheckBox chkBlue;
		private System.Windows.Forms.GroupBox grpScores;
		private System.Windows.Forms.CheckBox chkScoreEnable;
		private System.Windows.Forms.Label lblTeamLeft;
		private System.Windows.Forms.TextBox txtTeamLeft;
		private System.Windows.Forms.Button btnColourLeft;
		private System.Windows.Forms.Label lblTeamRight;
		private System.Windows.Forms.TextBox txtTeamRight;
		private System.Windows.Forms.Button btnColourRight;
		private System.Windows.Forms.GroupBox grpLamps;
		private System.Windows.Forms.Label lblLampColour;
		private System.Windows.Forms.Button btnLampColour;
		private System.Windows.Forms.Label lblVirtual;
		private System.Windows.Forms.NumericUpDown numVirtualDevs;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
	}
}
