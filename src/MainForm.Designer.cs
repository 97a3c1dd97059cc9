namespace BuzzBox
{
	partial class MainForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuFileNew = new System.Windows.Forms.ToolStripMenuItem();
			this.pauseGameModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuFileScan = new System.Windows.Forms.ToolStripMenuItem();
			this.menuFileExit = new System.Windows.Forms.ToolStripMenuItem();
			this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuHelpDiag = new System.Windows.Forms.ToolStripMenuItem();
			this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuBarHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.menuHelpContents = new System.Windows.Forms.ToolStripMenuItem();
			this.menuHelpAbout = new System.Windows.Forms.ToolStripMenuItem();
			this.panel1 = new System.Windows.Forms.TableLayoutPanel();
			this.layoutAdmin = new System.Windows.Forms.TableLayoutPanel();
			this.btnReset = new System.Windows.Forms.Button();
			this.layoutTeamNames = new System.Windows.Forms.TableLayoutPanel();
			this.lbTeamRight = new System.Windows.Forms.Label();
			this.lbTeamLeft = new System.Windows.Forms.Label();
			this.layoutScores = new System.Windows.Forms.TableLayoutPanel();
			this.lbScoreRight = new System.Windows.Forms.Label();
			this.numAdjustRight = new System.Windows.Forms.NumericUpDown();
			this.numAdjustLeft = new System.Windows.Forms.NumericUpDown();
			this.layoutScoreIncrement = new System.Windows.Forms.TableLayoutPanel();
			this.lbPoints = new System.Windows.Forms.Label();
			this.btnPointsUp = new System.Windows.Forms.Button();
			this.btnPointsDown = new System.Windows.Forms.Button();
			this.lbScoreLeft = new System.Windows.Forms.Label();
			this.layoutLamps = new System.Windows.Forms.TableLayoutPanel();
			this.lblNoDevices = new System.Windows.Forms.Label();
			this.menuStrip1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.layoutAdmin.SuspendLayout();
			this.layoutTeamNames.SuspendLayout();
			this.layoutScores.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numAdjustRight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numAdjustLeft)).BeginInit();
			this.layoutScoreIncrement.SuspendLayout();
			this.layoutLamps.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripMenuItem1,
			this.toolsToolStripMenuItem,
			this.menuBarHelp});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(884, 24);
			this.menuStrip1.TabIndex = 0;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuFileNew,
			this.pauseGameModeToolStripMenuItem,
			this.menuFileScan,
			this.menuFileExit});
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(37, 20);
			this.toolStripMenuItem1.Text = "File";
			// 
			// menuFileNew
			// 
			this.menuFileNew.Name = "menuFileNew";
			this.menuFileNew.Size = new System.Drawing.Size(209, 22);
			this.menuFileNew.Text = "New Game";
			this.menuFileNew.Click += new System.EventHandler(this.menuFileNew_Click);
			// 
			// pauseGameModeToolStripMenuItem
			// 
			this.pauseGameModeToolStripMenuItem.CheckOnClick = true;
			this.pauseGameModeToolStripMenuItem.Name = "pauseGameModeToolStripMenuItem";
			this.pauseGameModeToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
			this.pauseGameModeToolStripMenuItem.Text = "Pause Game Mode";
			this.pauseGameModeToolStripMenuItem.CheckedChanged += new System.EventHandler(this.pauseGameModeToolStripMenuItem_CheckedChanged);
			// 
			// menuFileScan
			// 
			this.menuFileScan.Name = "menuFileScan";
			this.menuFileScan.ShortcutKeys = System.Windows.Forms.Keys.F5;
			this.menuFileScan.Size = new System.Drawing.Size(209, 22);
			this.menuFileScan.Text = "Rescan for Controllers";
			this.menuFileScan.Click += new System.EventHandler(this.menuFileScan_Click);
			// 
			// menuFileExit
			// 
			this.menuFileExit.Name = "menuFileExit";
			this.menuFileExit.Size = new System.Drawing.Size(209, 22);
			this.menuFileExit.Text = "Exit";
			this.menuFileExit.Click += new System.EventHandler(this.menuFileExit_Click);
			// 
			// toolsToolStripMenuItem
			// 
			this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuHelpDiag,
			this.optionsToolStripMenuItem});
			this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
			this.toolsToolStripMenuItem.Size = new System.Drawing.Size(47, 20);
			this.toolsToolStripMenuItem.Text = "Tools";
			// 
			// menuHelpDiag
			// 
			this.menuHelpDiag.Name = "menuHelpDiag";
			this.menuHelpDiag.ShortcutKeys = System.Windows.Forms.Keys.F8;
			this.menuHelpDiag.Size = new System.Drawing.Size(154, 22);
			this.menuHelpDiag.Text = "Diagnostics";
			this.menuHelpDiag.Click += new System.EventHandler(this.menuToolsDiag_Click);
			// 
			// optionsToolStripMenuItem
			// 
			this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
			this.optionsToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
			this.optionsToolStripMenuItem.Text = "Options";
			this.optionsToolStripMenuItem.Click += new System.EventHandler(this.menuToolsOptions_Click);
			// 
			// menuBarHelp
			// 
			this.menuBarHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuHelpContents,
			this.menuHelpAbout});
			this.menuBarHelp.Name = "menuBarHelp";
			this.menuBarHelp.Size = new System.Drawing.Size(44, 20);
			this.menuBarHelp.Text = "Help";
			// 
			// menuHelpContents
			// 
			this.menuHelpContents.Name = "menuHelpContents";
			this.menuHelpContents.ShortcutKeys = System.Windows.Forms.Keys.F1;
			this.menuHelpContents.Size = new System.Drawing.Size(162, 22);
			this.menuHelpContents.Text = "Contents";
			this.menuHelpContents.Click += new System.EventHandler(this.menuHelpContents_Click);
			// 
			// menuHelpAbout
			// 
			this.menuHelpAbout.Name = "menuHelpAbout";
			this.menuHelpAbout.Size = new System.Drawing.Size(162, 22);
			this.menuHelpAbout.Text = "About BuzzBox 2";
			this.menuHelpAbout.Click += new System.EventHandler(this.menuHelpAbout_Click);
			// 
			// panel1
			// 
			this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panel1.ColumnCount = 1;
			this.panel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.panel1.Controls.Add(this.layoutAdmin, 0, 3);
			this.panel1.Controls.Add(this.layoutTeamNames, 0, 0);
			this.panel1.Controls.Add(this.layoutScores, 0, 1);
			this.panel1.Controls.Add(this.layoutLamps, 0, 2);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
			this.panel1.Location = new System.Drawing.Point(0, 24);
			this.panel1.Name = "panel1";
			this.panel1.RowCount = 4;
			this.panel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.panel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.panel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.panel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.panel1.Size = new System.Drawing.Size(884, 317);
			this.panel1.TabIndex = 1;
			// 
			// layoutAdmin
			// 
			this.layoutAdmin.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.layoutAdmin.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.layoutAdmin.ColumnCount = 3;
			this.layoutAdmin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.layoutAdmin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
			this.layoutAdmin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.layoutAdmin.Controls.Add(this.btnReset, 1, 0);
			this.layoutAdmin.Location = new System.Drawing.Point(3, 280);
			this.layoutAdmin.MaximumSize = new System.Drawing.Size(0, 60);
			this.layoutAdmin.Name = "layoutAdmin";
			this.layoutAdmin.RowCount = 1;
			this.layoutAdmin.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.layoutAdmin.Size = new System.Drawing.Size(878, 34);
			this.layoutAdmin.TabIndex = 0;
			// 
			// btnReset
			// 
			this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.btnReset.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnReset.Location = new System.Drawing.Point(382, 3);
			this.btnReset.MaximumSize = new System.Drawing.Size(0, 50);
			this.btnReset.MinimumSize = new System.Drawing.Size(0, 20);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new System.Drawing.Size(114, 31);
			this.btnReset.TabIndex = 2;
			this.btnReset.Text = "RESET";
			this.btnReset.UseVisualStyleBackColor = true;
			this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
			// 
			// layoutTeamNames
			// 
			this.layoutTeamNames.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.layoutTeamNames.ColumnCount = 3;
			this.layoutTeamNames.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.layoutTeamNames.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 124F));
			this.layoutTeamNames.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.layoutTeamNames.Controls.Add(this.lbTeamRight, 2, 0);
			this.layoutTeamNames.Controls.Add(this.lbTeamLeft, 0, 0);
			this.layoutTeamNames.Location = new System.Drawing.Point(3, 3);
			this.layoutTeamNames.Name = "layoutTeamNames";
			this.layoutTeamNames.RowCount = 1;
			this.layoutTeamNames.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.layoutTeamNames.Size = new System.Drawing.Size(878, 45);
			this.layoutTeamNames.TabIndex = 11;
			// 
			// lbTeamRight
			// 
			this.lbTeamRight.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.lbTeamRight.AutoSize = true;
			this.lbTeamRight.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::BuzzBox.Properties.Settings.Default, "Score_Team_Right", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.lbTeamRight.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", global::BuzzBox.Properties.Settings.Default, "Score_Colour_Right", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.lbTeamRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbTeamRight.ForeColor = global::BuzzBox.Properties.Settings.Default.Score_Colour_Right;
			this.lbTeamRight.Location = new System.Drawing.Point(504, 3);
			this.lbTeamRight.Margin = new System.Windows.Forms.Padding(3);
			this.lbTeamRight.Name = "lbTeamRight";
			this.lbTeamRight.Size = new System.Drawing.Size(371, 39);
			this.lbTeamRight.TabIndex = 12;
			this.lbTeamRight.Text = global::BuzzBox.Properties.Settings.Default.Score_Team_Right;
			this.lbTeamRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbTeamLeft
			// 
			this.lbTeamLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.lbTeamLeft.AutoSize = true;
			this.lbTeamLeft.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", global::BuzzBox.Properties.Settings.Default, "Score_Colour_Left", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.lbTeamLeft.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::BuzzBox.Properties.Settings.Default, "Score_Team_Left", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.lbTeamLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbTeamLeft.ForeColor = global::BuzzBox.Properties.Settings.Default.Score_Colour_Left;
			this.lbTeamLeft.Location = new System.Drawing.Point(3, 3);
			this.lbTeamLeft.Margin = new System.Windows.Forms.Padding(3);
			this.lbTeamLeft.Name = "lbTeamLeft";
			this.lbTeamLeft.Size = new System.Drawing.Size(371, 39);
			this.lbTeamLeft.TabIndex = 13;
			this.lbTeamLeft.Text = global::BuzzBox.Properties.Settings.Default.Score_Team_Left;
			this.lbTeamLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// layoutScores
			// 
			this.layoutScores.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.layoutScores.ColumnCount = 5;
			this.layoutScores.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.layoutScores.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.layoutScores.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
			this.layoutScores.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.layoutScores.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.layoutScores.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.layoutScores.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.layoutScores.Controls.Add(this.lbScoreRight, 4, 0);
			this.layoutScores.Controls.Add(this.numAdjustRight, 3, 0);
			this.layoutScores.Controls.Add(this.numAdjustLeft, 1, 0);
			this.layoutScores.Controls.Add(this.layoutScoreIncrement, 2, 0);
			this.layoutScores.Controls.Add(this.lbScoreLeft, 0, 0);
			this.layoutScores.Location = new System.Drawing.Point(3, 54);
			this.layoutScores.Name = "layoutScores";
			this.layoutScores.RowCount = 1;
			this.layoutScores.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.layoutScores.Size = new System.Drawing.Size(878, 100);
			this.layoutScores.TabIndex = 12;
			// 
			// lbScoreRight
			// 
			this.lbScoreRight.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.lbScoreRight.AutoSize = true;
			this.lbScoreRight.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", global::BuzzBox.Properties.Settings.Default, "Score_Colour_Right", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.lbScoreRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 60F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbScoreRight.ForeColor = global::BuzzBox.Properties.Settings.Default.Score_Colour_Right;
			this.lbScoreRight.Location = new System.Drawing.Point(511, 0);
			this.lbScoreRight.Margin = new System.Windows.Forms.Padding(0);
			this.lbScoreRight.Name = "lbScoreRight";
			this.lbScoreRight.Size = new System.Drawing.Size(367, 100);
			this.lbScoreRight.TabIndex = 15;
			this.lbScoreRight.Text = "0";
			this.lbScoreRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// numAdjustRight
			// 
			this.numAdjustRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.numAdjustRight.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.numAdjustRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 60F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numAdjustRight.Location = new System.Drawing.Point(492, 3);
			this.numAdjustRight.Maximum = new decimal(new int[] {
			999995,
			0,
			0,
			0});
			this.numAdjustRight.Name = "numAdjustRight";
			this.numAdjustRight.ReadOnly = true;
			this.numAdjustRight.Size = new System.Drawing.Size(16, 94);
			this.numAdjustRight.TabIndex = 11;
			this.numAdjustRight.ValueChanged += new System.EventHandler(this.numAdjustRight_ValueChanged);
			// 
			// numAdjustLeft
			// 
			this.numAdjustLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left)));
			this.numAdjustLeft.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.numAdjustLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 60F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numAdjustLeft.Location = new System.Drawing.Point(370, 3);
			this.numAdjustLeft.Maximum = new decimal(new int[] {
			999995,
			0,
			0,
			0});
			this.numAdjustLeft.Name = "numAdjustLeft";
			this.numAdjustLeft.ReadOnly = true;
			this.numAdjustLeft.Size = new System.Drawing.Size(16, 94);
			this.numAdjustLeft.TabIndex = 3;
			this.numAdjustLeft.ValueChanged += new System.EventHandler(this.numAdjustLeft_ValueChanged);
			// 
			// layoutScoreIncrement
			// 
			this.layoutScoreIncrement.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.layoutScoreIncrement.ColumnCount = 1;
			this.layoutScoreIncrement.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.layoutScoreIncrement.Controls.Add(this.lbPoints, 0, 1);
			this.layoutScoreIncrement.Controls.Add(this.btnPointsUp, 0, 0);
			this.layoutScoreIncrement.Controls.Add(this.btnPointsDown, 0, 2);
			this.layoutScoreIncrement.Location = new System.Drawing.Point(408, 5);
			this.layoutScoreIncrement.Margin = new System.Windows.Forms.Padding(1);
			this.layoutScoreIncrement.Name = "layoutScoreIncrement";
			this.layoutScoreIncrement.RowCount = 3;
			this.layoutScoreIncrement.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.layoutScoreIncrement.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.layoutScoreIncrement.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.layoutScoreIncrement.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.layoutScoreIncrement.Size = new System.Drawing.Size(62, 94);
			this.layoutScoreIncrement.TabIndex = 9;
			// 
			// lbPoints
			// 
			this.lbPoints.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.lbPoints.AutoSize = true;
			this.lbPoints.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbPoints.Location = new System.Drawing.Point(0, 30);
			this.lbPoints.Margin = new System.Windows.Forms.Padding(0);
			this.lbPoints.Name = "lbPoints";
			this.lbPoints.Padding = new System.Windows.Forms.Padding(2);
			this.lbPoints.Size = new System.Drawing.Size(62, 33);
			this.lbPoints.TabIndex = 0;
			this.lbPoints.Text = "10";
			this.lbPoints.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnPointsUp
			// 
			this.btnPointsUp.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnPointsUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnPointsUp.Location = new System.Drawing.Point(16, 2);
			this.btnPointsUp.Margin = new System.Windows.Forms.Padding(2);
			this.btnPointsUp.Name = "btnPointsUp";
			this.btnPointsUp.Size = new System.Drawing.Size(30, 24);
			this.btnPointsUp.TabIndex = 0;
			this.btnPointsUp.Text = "+";
			this.btnPointsUp.UseVisualStyleBackColor = true;
			this.btnPointsUp.Click += new System.EventHandler(this.btnPointsUp_Click);
			// 
			// btnPointsDown
			// 
			this.btnPointsDown.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnPointsDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnPointsDown.Location = new System.Drawing.Point(16, 68);
			this.btnPointsDown.Margin = new System.Windows.Forms.Padding(2);
			this.btnPointsDown.Name = "btnPointsDown";
			this.btnPointsDown.Size = new System.Drawing.Size(30, 24);
			this.btnPointsDown.TabIndex = 1;
			this.btnPointsDown.Text = "-";
			this.btnPointsDown.UseVisualStyleBackColor = true;
			this.btnPointsDown.Click += new System.EventHandler(this.btnPointsDown_Click);
			// 
			// lbScoreLeft
			// 
			this.lbScoreLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.lbScoreLeft.AutoSize = true;
			this.lbScoreLeft.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", global::BuzzBox.Properties.Settings.Default, "Score_Colour_Left", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.lbScoreLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 60F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbScoreLeft.ForeColor = global::BuzzBox.Properties.Settings.Default.Score_Colour_Left;
			this.lbScoreLeft.Location = new System.Drawing.Point(0, 0);
			this.lbScoreLeft.Margin = new System.Windows.Forms.Padding(0);
			this.lbScoreLeft.Name = "lbScoreLeft";
			this.lbScoreLeft.Size = new System.Drawing.Size(367, 100);
			this.lbScoreLeft.TabIndex = 14;
			this.lbScoreLeft.Text = "0";
			this.lbScoreLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// layoutLamps
			// 
			this.layoutLamps.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.layoutLamps.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.layoutLamps.ColumnCount = 1;
			this.layoutLamps.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.layoutLamps.Controls.Add(this.lblNoDevices, 0, 0);
			this.layoutLamps.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.AddColumns;
			this.layoutLamps.Location = new System.Drawing.Point(3, 160);
			this.layoutLamps.Name = "layoutLamps";
			this.layoutLamps.RowCount = 1;
			this.layoutLamps.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.layoutLamps.Size = new System.Drawing.Size(878, 114);
			this.layoutLamps.TabIndex = 2;
			this.layoutLamps.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.layoutLamps_ControlAdded);
			this.layoutLamps.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.layoutLamps_ControlRemoved);
			// 
			// lblNoDevices
			// 
			this.lblNoDevices.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.lblNoDevices.AutoSize = true;
			this.lblNoDevices.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNoDevices.ForeColor = System.Drawing.Color.Red;
			this.lblNoDevices.Location = new System.Drawing.Point(3, 0);
			this.lblNoDevices.Name = "lblNoDevices";
			this.lblNoDevices.Size = new System.Drawing.Size(872, 114);
			this.lblNoDevices.TabIndex = 3;
			this.lblNoDevices.Text = "No compatible USB devices detected.";
			this.lblNoDevices.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// MainForm
			// 
			this.AcceptButton = this.btnReset;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CancelButton = this.btnReset;
			this.ClientSize = new System.Drawing.Size(884, 341);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.menuStrip1);
			this.HelpButton = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MainMenuStrip = this.menuStrip1;
			this.MinimumSize = new System.Drawing.Size(520, 300);
			this.Name = "MainForm";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.Text = "Solleria Systems BuzzBox 2";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MainForm_KeyPress);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyUp);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.layoutAdmin.ResumeLayout(false);
			this.layoutTeamNames.ResumeLayout(false);
			this.layoutTeamNames.PerformLayout();
			this.layoutScores.ResumeLayout(false);
			this.layoutScores.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numAdjustRight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numAdjustLeft)).EndInit();
			this.layoutScoreIncrement.ResumeLayout(false);
			this.layoutScoreIncrement.PerformLayout();
			this.layoutLamps.ResumeLayout(false);
			this.layoutLamps.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem menuFileNew;
		private System.Windows.Forms.ToolStripMenuItem menuFileExit;
		private System.Windows.Forms.ToolStripMenuItem menuBarHelp;
		private System.Windows.Forms.ToolStripMenuItem menuHelpContents;
		private System.Windows.Forms.ToolStripMenuItem menuHelpAbout;
		private System.Windows.Forms.ToolStripMenuItem menuFileScan;
		private System.Windows.Forms.TableLayoutPanel panel1;
		private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem menuHelpDiag;
		private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem pauseGameModeToolStripMenuItem;
		private System.Windows.Forms.TableLayoutPanel layoutAdmin;
		private System.Windows.Forms.TableLayoutPanel layoutLamps;
		private System.Windows.Forms.Button btnReset;
		private System.Windows.Forms.TableLayoutPanel layoutTeamNames;
		private System.Windows.Forms.TableLayoutPanel layoutScores;
		private System.Windows.Forms.TableLayoutPanel layoutScoreIncrement;
		private System.Windows.Forms.Button btnPointsUp;
		private System.Windows.Forms.Button btnPointsDown;
		private System.Windows.Forms.NumericUpDown numAdjustLeft;
		private System.Windows.Forms.NumericUpDown numAdjustRight;
		private System.Windows.Forms.Label lbTeamRight;
		private System.Windows.Forms.Label lbTeamLeft;
		private System.Windows.Forms.Label lbScoreRight;
		private System.Windows.Forms.Label lbScoreLeft;
		private System.Windows.Forms.Label lbPoints;
		private System.Windows.Forms.Label lblNoDevices;
	}
}
