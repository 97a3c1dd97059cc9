using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace BuzzBox
{
	///
	/// This is the main window.
	/// 
	/// Handles turning lamps on and off, multi-user flags, sound alarms,
	/// and detection of several USB controllers.
	/// 
	public partial class MainForm : Form, IBuzzerEventSink
	{
		private DiagTraceListener m_tracer = null;
		private DiagForm m_diag = null;
		/// <summary>
		/// A fresh GUID format per run means only lamp drags started in this process are accepted
		/// as drop data.
		/// </summary>
		private readonly DataFormats.Format s_dragDropFormat = DataFormats.GetFormat(Guid.NewGuid().ToString());
		private Guid m_hidGuid = Guid.Empty; // If this is zero then we get it from the system
		private DeviceManagement m_dev = null;
		private int m_winnerIdx = -1;
		/// <summary>
		/// Signalled by TriggerSound and consumed by AudioThread. Auto-reset, so each wait returns
		/// once per signal.
		/// </summary>
		private EventWaitHandle m_audioEvent = new AutoResetEvent(false);
		private string m_audioPlayerLock = "audioPlayerLock";
		private Thread m_audioThread = null;
		private SoundPlayer m_audioPlayer = new SoundPlayer();
		private bool m_settingsChanged = false;
		private bool m_diagnostics = false;
		private List<Lamp> m_lampControls = new List<Lamp>();
		private static int s_lampIdx = 0;
		private Dictionary<int, BuzzDeviceBase> m_deviceMap = new Dictionary<int,BuzzDeviceBase>();
		private int m_deviceNextIdx = 0;

		[Serializable]
		protected class DragDropLampData
		{
			private int m_tag;

			public DragDropLampData(int tag)
			{
				m_tag = tag;
			}

			public int Tag
			{
				get
				{
					return m_tag;
				}

				set
				{
					m_tag = value;
				}
			}
		}

		// --- METHODS ---

		public MainForm()
		{
			InitializeComponent();

			// Enable diagnostics
			m_diagnostics = true;
			m_tracer = new DiagTraceListener();
			m_diag = null;

			// Create an object to do device management
			m_dev = new DeviceManagement();

			// Scan the system for all compatible BuzzBox devices
			ScanForDevices();
			
			// Launch worker thread for sound events
			m_audioThread = new Thread(new ParameterizedThreadStart(AudioThread));
			// Background thread, so the endless wait loop does not keep the process alive after
			// the main form closes.
			m_audioThread.IsBackground = true;
			m_audioThread.Start(m_audioEvent);

			// Load audio settings
			AudioReload();

			// Update the button increment on startup
			UpdateAdjustIncrement(0);
		}

		// --- PROPERTIES ---		

		public bool Diagnostics
		{
			get
			{
				return m_diagnostics;
			}

			set
			{
				m_diagnostics = value;
			}
		}

		protected delegate void LogExceptionDelegate(Exception ex);
		protected delegate void LogStringDelegate(string msg);
		protected void LogException(Exception ex)
		{
			System.Diagnostics.Debug.WriteLine("EXCEPTION: "+ex.Message);
		}

		protected bool GameMode
		{
			get
			{
				return !pauseGameModeToolStripMenuItem.Checked;
			}
		}

		protected Guid HidGuid
		{
			get
			{
				// Guid.Empty marks "not yet fetched". The system value is looked up once and
				// cached.
				if (m_hidGuid == Guid.Empty)
				{
					m_hidGuid = Devices.HID.HidBase.GetHidClassGuid();
					System.Diagnostics.Debug.WriteLine("HID GUID = "+m_hidGuid.ToString());
				}

				return m_hidGuid;
			}
		}

		// --- EVENTS ---
		
		private void MainForm_Load(object sender, EventArgs e)
		{
			// Called when the main form is finished loading

			// Make sure the menu item for diagnostic visibility
			// matches the state of the diagnostic flag
			menuHelpDiag.Visible = m_diagnostics;
			menuHelpDiag.Enabled = m_diagnostics;

			// Register for device notifications.  We want them all.
			bool registerOk = m_dev.RegisterForDeviceNotifications(null, Handle, HidGuid);
			System.Diagnostics.Debug.WriteLine("RegisterForDeviceNotifications = "+(registerOk?"Success":"Failed"));

			// Wire up event handlers
			Properties.Settings.Default.PropertyChanged += new PropertyChangedEventHandler(MainForm_PropertyChanged);

			// Apply the window positions saved previously
			if (Properties.Settings.Default.FirstExecution == true)
			{
				Properties.Settings.Default.FirstExecution = false;
			}
			else
			{
				if (Properties.Settings.Default.Main_WindowState == FormWindowState.Maximized)
					WindowState = FormWindowState.Maximized; // Just set it because we'll the location restored properties below
				// Size and Point are structs, so these null checks are always true and the saved
				// values are always applied.
				if (Properties.Settings.Default.Main_Size != null)
					Size = Properties.Settings.Default.Main_Size;
				if (Properties.Settings.Default.Main_Location != null)
					Location = Properties.Settings.Default.Main_Location;
			}
		}

		private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Called after the main form has closed

			// Unregister for device notifications
			m_dev.StopReceivingDeviceNotifications();
		}

		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Called when main window is closing 
			// Save window positions
			if (WindowState == FormWindowState.Normal)
			{
				Properties.Settings.Default.Main_Location = this.Location;
				Properties.Settings.Default.Main_Size = this.Size;
				Properties.Settings.Default.Main_WindowState = this.WindowState;
			}
			else
			{
				// If window is maximized or minimized store the Bounds(Normal)
				// property because we will restore the window to its normal state.
				if (WindowState == FormWindowState.Maximized)
					Properties.Settings.Default.Main_WindowState = WindowState;
				else
					Properties.Settings.Default.Main_WindowState = FormWindowState.Normal;

				Properties.Settings.Default.Main_Location = this.RestoreBounds.Location;
				Properties.Settings.Default.Main_Size = this.RestoreBounds.Size;
			}
		}

		private void MainForm_PropertyChanged(object sender, PropertyChangedEventArgs args)
		{
			// Called when the properties have changed
			m_settingsChanged = true;

			switch (args.PropertyName)
			{
				case "Audio_Buzzer":
				case "Audio_Buzzer_Frequency":
				case "Audio_Buzzer_Duration":
				case "Audio_File":
				case "Audio_File_Path":
					break;

				case "KeyEnable_Red":
				case "KeyEnable_Blue":
				case "KeyEnable_Orange":
				case "KeyEnable_Green":
				case "KeyEnable_Yellow":
					UpdateButtonMasks();
					break;

				case "Score_Enable":
					if (Properties.Settings.Default.Score_Enable)
					{
						if (!layoutScores.Visible)
						{
							layoutTeamNames.Visible = true;
							layoutScores.Visible = true;
							// The minimum height grows or shrinks by the score panel's height so
							// the lamps keep their room when scores appear.
							MinimumSize = new Size(Width,Height+layoutScores.Height);
						}
					}
					else
					{
						if (layoutScores.Visible)
						{
							layoutTeamNames.Visible = false;
							layoutScores.Visible = false;
							MinimumSize = new Size(Width,Height-layoutScores.Height);
							Height -= layoutScores.Height;
						}
					}
					break;
				case "StandardTeamColours":
					break;
				case "NumVirtualDevs":
					ScanForDevices();
					break;
			}
		}

		private void AudioThread(object w)
		{
			// Called to thread to play audio

			while (true)
			{
				// The AutoResetEvent wakes this thread once per Set. Several triggers before it
				// wakes collapse into one play.
				m_audioEvent.WaitOne();

				SoundPlayer player = null;
				try
				{
					Monitor.Enter(m_audioPlayerLock);

					if (m_audioPlayer != null)
					{
						// Stopping first restarts the sound from the beginning rather than
						// layering it.
						m_audioPlayer.Stop();
						player = m_audioPlayer;
					}
					else
					{
						SystemSound ss = SystemSounds.Asterisk;
						ss.Play(); // Doesn't block this thread
					}
				}
				finally
				{
					Monitor.Exit(m_audioPlayerLock);
				}

				// PlaySync runs outside the lock, so AudioPlayerStop and AudioReload can stop
				// the sound while it plays.
				if (player != null)
					player.PlaySync(); // Blocks this thread
			}
		}

		private void AudioPlayerStop()
		{
			// Called when the buzzer timer pops
			try
			{
				Monitor.Enter(m_audioPlayerLock);

				m_audioPlayer.Stop();
			}
			finally
			{
				Monitor.Exit(m_audioPlayerLock);
			}
		}

		private void AudioReload()
		{			
			// Called when the options menu is invoked
			try
			{
				Monitor.Enter(m_audioPlayerLock);

				m_audioPlayer.Stop();
				LoadSound(m_audioPlayer);
			}
			finally
			{
				Monitor.Exit(m_audioPlayerLock);
			}
		}

		public void LoadSound(SoundPlayer sp)
		{
			// Called to load a sound from whatever is the currently selected
			// source
			try
			{
				// check to see if the user has a sound file
				if (Properties.Settings.Default.Audio_File == true &&
					!string.IsNullOrEmpty(Properties.Settings.Default.Audio_File_Path) &&
					System.IO.File.Exists(Properties.Settings.Default.Audio_File_Path))
				{
					AudioUtil.InitAudioPlayerFile(sp, Properties.Settings.Default.Audio_File_Path);
				}
				else
				{
					// Check to see if the user has a buzzer
					if (Properties.Settings.Default.Audio_Buzzer == true)
					{
						// A non-numeric frequency or duration throws here. The catch below then
						// loads an 880 Hz, 0.4 s tone.
						double frequency = double.Parse(Properties.Settings.Default.Audio_Buzzer_Frequency);
						double duration = double.Parse(Properties.Settings.Default.Audio_Buzzer_Duration);
						AudioUtil.InitAudioPlayerTone(sp, frequency, duration);
					}
				}
			}
			catch (Exception ex)
			{
				// Something went wrong
				LogException(ex);

				// load a default anyway
				AudioUtil.InitAudioPlayerTone(sp, 880.0, 0.4);
			}
		}

		protected override void WndProc(ref Message m)
		{
		    // Called for all window messages

		    try
		    {
                if (m.Msg == Const.WM_DEVICECHANGE)
                {
                    OnDeviceChange(m);
                }

                base.WndProc(ref m);
		    }
		    catch(Exception ex)
		    {
		        LogException(ex);
                throw ex;
		    }
		}

		private void OnDeviceChange(Message m)
		{
			// Called when a USB device is installed or removed.

			try
			{
				if (m.WParam.ToInt32()==Const.DBT_DEVICEARRIVAL)
				{
					// If WParam contains DBT_DEVICEARRIVAL, a device has been
					// inserted and is now available
					String path = DeviceManagement.DevicePathFromDeviceChangeMessage(m);

					Trace.WriteLine("Device arrival: "+path);

					// Create device with current buzzer mask
					BuzzDevice dev = new BuzzDevice(path,GetButtonMask());

					if (dev.CheckDevice())
					{
						Trace.WriteLine("BuzzDevice Found: "+path);

						if (dev.Open())
							BuzzDeviceAdd(dev);
					}
				}
				else if (m.WParam.ToInt32()==Const.DBT_DEVICEREMOVECOMPLETE)
				{
					// DBT_DEVICREMOVCOMPLETE means a device has been removed.
					String path = DeviceManagement.DevicePathFromDeviceChangeMessage(m);

					Trace.WriteLine("Device removed: "+path);

					// Unregister looks up the device by path; null means the removed device was
					// not a tracked buzzer.
					BuzzDeviceBase d = BuzzDeviceBase.Unregister(path);
					if (d!=null)
					{
						BuzzDeviceRemove(d);
					}
				}
			}
			catch (Exception ex)
			{
				LogException(ex);
				throw ex;
			}
		}

		protected void ScanForDevices()
		{
			// Called to scan for compatible USB HID devices
			List<string> devicePaths = m_dev.FindDeviceFromGuid(HidGuid);
			int cnt = 0;

			foreach (string path in devicePaths)
			{
				BuzzDevice dev = new BuzzDevice(path,GetButtonMask());
				if (dev.CheckDevice())
				{
					cnt++;
					Trace.WriteLine("BuzzDevice Found: "+path);
					if (dev.Open())
						BuzzDeviceAdd(dev);
				}
				else
				{
					System.Diagnostics.Debug.WriteLine("Other HID Device: "+path);
				}
			}

			// If user has configured virtual controllers then
			// create those here
			BuzzDeviceUpdateVirtual(Convert.ToInt32(Properties.Settings.Default.NumVirtualDevs));
		}

		private void menuFileNew_Click(object sender, EventArgs e)
		{
			// Pause game mode.  Won't take effect unless game is in progress
			pauseGameModeToolStripMenuItem.Checked = false;

			// Zero adjust numerics
			numAdjustLeft.Value = 0;
			numAdjustRight.Value = 0;
		}

		private void menuFileExit_Click(object sender, EventArgs e)
		{
			// Close the application
			Application.Exit();
		}

		private void menuToolsDiag_Click(object sender, EventArgs e)
		{
			// Show diagnostic window
			if(m_diag == null)
			{
				m_diag = new DiagForm();
				m_diag.Owner = this;
				m_diag.FormClosed += new FormClosedEventHandler(Diag_FormClosed);
				m_diag.SetText(m_tracer.ToString());

				m_tracer.DiagFormInstance = m_diag;

				m_diag.Show(this);
			}
			else
			{
				m_diag.BringToFront();
			}
		}

		private void Diag_FormClosed(object sender, FormClosedEventArgs e)
		{
			if(m_diag != null)
			{
				m_diag.Dispose();
				m_diag = null;

				m_tracer.DiagFormInstance = null;
			}
		}

		private void menuToolsOptions_Click(object sender, EventArgs e)
		{
			// Show options dialog
			using(OptionsForm cfgForm = new OptionsForm())
			{
				// The pause state is saved and restored so that opening options never changes the
				// running mode; during the dialog presses are treated as practice mode.
				bool prevGameMode = pauseGameModeToolStripMenuItem.Checked;

				try
				{		
					// Pause game mode while changing options
					pauseGameModeToolStripMenuItem.Checked = true;

					// PropertyChanged sets this flag, so it tells whether anything changed while
					// the dialog was open.
					m_settingsChanged = false;

					DialogResult result = cfgForm.ShowDialog(this);
			
					if (result == System.Windows.Forms.DialogResult.Cancel ||
						result == System.Windows.Forms.DialogResult.Abort)
					{
						// Only reload the settings if the user actually 
						// made changes to the settings in the dialog
						if (m_settingsChanged)
						{
							Properties.Settings.Default.Reload();
						}
					}
					else
					{
						if (result == System.Windows.Forms.DialogResult.OK)
						{
							// Only save the settings if the user actually 
							// made changes to the settings in the dialog
							if (m_settingsChanged)
							{
								Properties.Settings.Default.Save();
							}
						}
					}

					// Reload sounds for audio tab
					AudioReload();
				}
				finally
				{
					// Restore game mode
					pauseGameModeToolStripMenuItem.Checked = prevGameMode;
				}
			}
		}

		private void menuFileScan_Click(object sender, EventArgs e)
		{
			// Scan for devices
			ScanForDevices();
		}

		#region Device and Lamp management

        /// <summary>
        /// Return number of current devices
        /// </summary>
        public int BuzzDeviceCount()
        {
            try
            {
                Monitor.Enter(m_deviceMap);
            
                return m_deviceMap.Count;
            }
            finally
            {
                Monitor.Exit(m_deviceMap);
            }
        }

        /// <summary>
        /// Add a device
        /// </summary>
        /// <param name="buzz"></param>
        public int BuzzDeviceAdd(BuzzDeviceBase buzz)
        {
            try
            {
                Monitor.Enter(m_deviceMap);

                // Lamps are cleared before the device goes live so it starts with none lit.
                buzz.ClearLamp();
                buzz.DeviceIndex = m_deviceNextIdx;
                m_deviceMap.Add(m_deviceNextIdx, buzz);

                // Each device owns four consecutive lamp tags, starting at its DeviceIndex. A
                // buzzer press maps to tag DeviceIndex+Controller, so this block of four and the
                // step of 4 on m_deviceNextIdx below must stay in step.
                LampGuiAdd(m_deviceNextIdx);
                LampGuiAdd(m_deviceNextIdx+1);
                LampGuiAdd(m_deviceNextIdx+2);
                LampGuiAdd(m_deviceNextIdx+3);

                buzz.BuzzerDown += new BuzzerEventHandler(BuzzerDownHandler);
                buzz.BuzzerUp += new BuzzerEventHandler(BuzzerUpHandler);
                
                // Indices are handed out in steps of four, so the first device gets 0-3, the
                // second 4-7, and so on. A device added after another was removed gets a fresh
                // block rather than reusing the gap.
                m_deviceNextIdx += 4;

                return buzz.DeviceIndex;
            }
            finally
            {
                Monitor.Exit(m_deviceMap);
            }
        }

        /// <summary>
        /// Remove an existing device
        /// </summary>
        /// <param name="buzz"></param>
        public void BuzzDeviceRemove(BuzzDeviceBase buzz)
        {
            try
            {
                Monitor.Enter(m_deviceMap);

                // All four lamp tags of the device are removed together, matching the four added
                // in BuzzDeviceAdd.
                LampGuiRemove(buzz.DeviceIndex,buzz.DeviceIndex+1,buzz.DeviceIndex+2,buzz.DeviceIndex+3);

                m_deviceMap.Remove(buzz.DeviceIndex); 

                // Only the last block is reclaimed. Removing a device from the middle leaves a
                // hole in the index range, and later adds continue above it.
                if (buzz.DeviceIndex==(m_deviceNextIdx-4))
                    m_deviceNextIdx -= 4;
            }
            finally
            {
                Monitor.Exit(m_deviceMap);
            }
        }

        /// <summary>
        /// Make sure there's the supplied number of virtual controllers
        /// </summary>
        public void BuzzDeviceUpdateVirtual(int newNumVirt)
        {

            try
            {
                // Monitor is re-entrant, so the nested Enter calls in BuzzDeviceAdd and
                // BuzzDeviceRemove on the same thread do not deadlock.
                Monitor.Enter(m_deviceMap);

                // Get list of virtual devices
                List<BuzzDeviceBase> devs = new List<BuzzDeviceBase>();
                foreach (BuzzDeviceBase i in m_deviceMap.Values)
                    if (i is BuzzDeviceVirtual) devs.Add(i);

                // Check if we have too many virtuals and remove the appropriate number
                if (devs.Count > newNumVirt)
                {
                    // Removes the trailing virtual devices in list order. With 3 virtuals and a
                    // target of 1, i runs 2,1 and removes devs[1] then devs[2].
                    for (int i=(devs.Count-newNumVirt); i > 0; i--)
                        BuzzDeviceRemove(devs[devs.Count - i]);
                }

                // Check if we have too few virtuals and add the appropriate number
                if (devs.Count < newNumVirt)
                {
                    // Each new virtual device takes a new block of four lamp tags through
                    // BuzzDeviceAdd.
                    for (int i=(newNumVirt-devs.Count); i > 0; i--)
                        BuzzDeviceAdd(new BuzzDeviceVirtual());
                }
            }
            finally
            {
                Monitor.Exit(m_deviceMap);
            }
        }

        /// <summary>
        /// Find the matching lamp GUI element.
        /// </summary>
        protected Lamp LookupLampByTag(int tag)
        {
            foreach (Lamp l in m_lampControls)
            {
                // Tags are boxed ints set in LampGuiAdd and LampMove; this cast assumes every lamp
                // carries one.
                if (tag == (int)l.Tag)
                    return l;
            }

            return null;
        }

		#endregion

		#region BuzzerEvent management

		/// <summary>
		/// Trigger sound audio
		/// </summary>
		public void TriggerSound()
		{
			m_audioEvent.Set(); // Signals the other thread
		}

        public void BuzzerDownHandler(BuzzDeviceBase sender, BuzzerEventArgs e)
		{
			// Called to indicate buzzer (i.e., switch) went down
				
			if (GameMode)
			{
                // The first press wins. Every later press is ignored until ResetButtonLock or a
                // mode change puts m_winnerIdx back to -1.
                if (m_winnerIdx==-1) // Player flag lock
                {
                    // Convert the Buzz device Idx and correct for the controller
					int newWinnerIdx = sender.DeviceIndex+e.Controller;
					m_winnerIdx = newWinnerIdx;

                    // Turn on just the winner
                    sender.AddLampEvent(e.Controller,true);
					Lamp l = LookupLampByTag(newWinnerIdx);
					if (l != null)
						l.State = true;


					// Trigger the sound
					TriggerSound();
				}
			}
			else
			{
                sender.AddLampEvent(e.Controller,true);
				// In training mode ... just light the appropriate lamp in the UI
				int winnerIdx = (int)sender.DeviceIndex+e.Controller;
				Lamp l = LookupLampByTag(winnerIdx);
				if (l != null)
					l.State = true;

				System.Diagnostics.Trace.WriteLine(String.Format("[BuzzerDownHandler] {0}.{1}.{2}",sender.DeviceIndex,e.Controller,(int)e.Button));
			}
		}

        public void BuzzerUpHandler(BuzzDeviceBase sender, BuzzerEventArgs e)
		{
			// Called to indicate buzzer (i.e., switch) went up
			
			if (GameMode)
			{
			}
			else
			{
                sender.AddLampEvent(e.Controller, false);
				// In training mode ... just turn off the appropriate lamp in the UI
				int winnerIdx = sender.DeviceIndex+e.Controller;
				Lamp l = LookupLampByTag(winnerIdx);
				if (l != null)
					l.State = false;

				System.Diagnostics.Trace.WriteLine(String.Format("[BuzzerUpHandler] {0}.{1}.{2}",sender.DeviceIndex,e.Controller,(int)e.Button));
			}
		}

		public void ClearAllLamps()
		{
			// Called to clear all lamps
			try
			{
				Monitor.Enter(m_deviceMap);

                foreach (BuzzDeviceBase i in m_deviceMap.Values)
					i.ClearLamp();

				foreach (Lamp l in m_lampControls)
					l.State = false;
			}
			finally
			{
				Monitor.Exit(m_deviceMap);
			}
		}
		#endregion

		#region Lamp Management

		private void layoutLamps_ControlAdded(object sender, ControlEventArgs e)
		{
		}

		private void layoutLamps_ControlRemoved(object sender, ControlEventArgs e)
		{
		}

		private void LampGuiAdd(int tag)
		{
			// Add a column to the layout control
			layoutLamps.SuspendLayout();

			// GUI Change: Anchor lamps to top left (fixed size)
			Lamp l = new Lamp();
			l.Size = new System.Drawing.Size(32, 20);
			l.MinimumSize = new System.Drawing.Size(8, 5);
			l.Margin = new System.Windows.Forms.Padding(4);
			l.DataBindings.Add(new Binding("ForeColor", Properties.Settings.Default, "Lamp_Colour"));
			l.State = false;
			l.Anchor = AnchorStyles.Top | AnchorStyles.Left;
			l.Dock = DockStyle.Fill;
			l.Visible = true;
			l.Tag = tag;
			l.Name = "lamp"+(++s_lampIdx).ToString();
			l.MouseDown += new MouseEventHandler(Lamp_MouseDown);
			l.DragEnter += new DragEventHandler(Lamp_DragEnter);
			l.DragDrop += new DragEventHandler(Lamp_DragDrop);
			l.AllowDrop = true;
			l.Enabled = true;
			l.TabStop = false;

			// The first real lamp replaces the "no devices" label, which sits in the only column
			// until then.
			if (m_lampControls.Count == 0)
			{
				layoutLamps.Controls.Clear();
				lblNoDevices.Visible = false;
			}

			m_lampControls.Add(l);

			// One column per lamp, with at least one column so the layout is never empty. Equal
			// percent widths below share the row evenly.
			layoutLamps.ColumnCount = Math.Max(1,m_lampControls.Count);
			while (layoutLamps.ColumnStyles.Count < layoutLamps.ColumnCount)
				layoutLamps.ColumnStyles.Add(new ColumnStyle());

			layoutLamps.Controls.Add(l,layoutLamps.ColumnCount-1,0);
			// Every column is reset to the same weight so older columns don't keep a different
			// share after a new one is added.
			for (int i=0; i < layoutLamps.ColumnStyles.Count;)
			{
				layoutLamps.ColumnStyles[i].SizeType = SizeType.Percent;
				layoutLamps.ColumnStyles[i].Width = 1.0f;
				i++;
			}

			layoutLamps.ResumeLayout(true);
		}

		private void LampGuiRemove(params int[] tags)
		{
			layoutLamps.SuspendLayout();

			List<int> glist = new List<int>(tags);
			List<Lamp> dispose = new List<Lamp>();
			List<Lamp> keep = new List<Lamp>();

			foreach (Lamp l in m_lampControls)
			{
				if (glist.Contains((int)l.Tag))
					dispose.Add(l);
				else
					keep.Add(l);
			}

			// Lamps of other devices keep their relative order. The layout is rebuilt from scratch
			// because TableLayoutPanel does not close the gaps left by removed controls.
			m_lampControls = keep;

			layoutLamps.Controls.Clear();

			if (m_lampControls.Count > 0)
			{
				int idx = 0;
				foreach (Lamp l in m_lampControls)
					layoutLamps.Controls.Add(l,idx++,0);
			}
			else
			{
				// With no lamps left, the "no devices" label returns to the single column.
				layoutLamps.Controls.Add(this.lblNoDevices,0,0);
				this.lblNoDevices.Visible = true;
			}

			layoutLamps.ColumnCount = Math.Max(layoutLamps.Controls.Count,1);
			layoutLamps.ColumnStyles.Clear();
			for (int i=0; i < layoutLamps.ColumnCount; i++)
				layoutLamps.ColumnStyles.Add(new ColumnStyle(SizeType.Percent,1));

			layoutLamps.ResumeLayout(false);
			layoutLamps.PerformLayout();

			// Dispose retired lamps
			foreach (Lamp l in dispose)
				l.Dispose();
		}

		/// <summary>
		/// Moves the lamp carrying tagToMove to the position of the lamp carrying tagNewPos by
		/// rewriting Tag and State on the existing controls. The controls themselves never change
		/// column. Example: tags [0,1,2,3] with 3 dropped onto 1 gives [0,3,1,2].
		/// </summary>
		private void LampMove(int tagNewPos, int tagToMove)
		{
			// Called to determine if something should be done 
			// when the position of the dropped controller changes

			// Ignore drag events that result in no change
			if (tagNewPos == tagToMove)
				return;

			if (m_lampControls.Count == 0)
				return;

			List<int> priorTags = new List<int>();
			List<bool> priorFlags = new List<bool>();

			// Create a list that contains the current tag values 
			// taking into account the change introduced through
			// the drag and drop.  Apply this tag list in order to 
			// the controls to set the tags on the controls.

			foreach(Lamp l in m_lampControls)
			{
				priorTags.Add((int)l.Tag);
				priorFlags.Add(l.State);
			}

			// Positions are taken from the list before removal, so Insert at newPos puts the moved
			// tag where the target was; the target and the tags between shift by one.
			int oldPos = priorTags.IndexOf(tagToMove);
			int newPos = priorTags.IndexOf(tagNewPos);

			// Either tag may have vanished if its device was removed during the drag.
			if (oldPos < 0 || newPos < 0)
				return;

			// Do the move
			priorTags.RemoveAt(oldPos);
			priorTags.Insert(newPos,tagToMove);
			// Lit states travel with their tags so a lit lamp stays lit after the move.
			bool flag = priorFlags[oldPos];
			priorFlags.RemoveAt(oldPos);
			priorFlags.Insert(newPos,flag);

			// Now apply the move ...
			for (int i = 0; i < m_lampControls.Count; i++)
			{
				Lamp l = m_lampControls[i];
				l.Tag = priorTags[i];
				l.State = priorFlags[i];
			}
		}

		#endregion
		
		#region GUI Button Handers

		private BuzzerButtons GetButtonMask()
		{
			BuzzerButtons buzzerButtons = BuzzerButtons.None;

			// Enable the correct buzzer buttons
			if (Properties.Settings.Default.KeyEnable_Red)
				buzzerButtons |= BuzzerButtons.Red;
			if (Properties.Settings.Default.KeyEnable_Blue)
				buzzerButtons |= BuzzerButtons.Blue;
			if (Properties.Settings.Default.KeyEnable_Orange)
				buzzerButtons |= BuzzerButtons.Orange;
			if (Properties.Settings.Default.KeyEnable_Green)
				buzzerButtons |= BuzzerButtons.Green;
			if (Properties.Settings.Default.KeyEnable_Yellow)
				buzzerButtons |= BuzzerButtons.Yellow;

			return buzzerButtons;
		}

		private void UpdateButtonMasks()
		{
			BuzzerButtons buzzerButtons = GetButtonMask();

			try
			{
				Monitor.Enter(m_deviceMap);

				foreach (BuzzDeviceBase i in m_deviceMap.Values)
					i.ButtonMask = buzzerButtons;
			}
			finally
			{
				Monitor.Exit(m_deviceMap);
			}
		}

		private void ResetButtonLock()
		{
			m_winnerIdx = -1;

			ClearAllLamps();

			// Silence the amplifier
			AudioPlayerStop();
		}

		private void btnReset_Click(object sender, EventArgs e)
		{
			ResetButtonLock();
		}

		private void GameMode_Changed()
		{
			// Not sure when we most want to clear the winning player ... when the mode
			// changes or when the reset button is pressed ... clear it for both for now
			if (!GameMode)
			{
				m_winnerIdx = -1;

				ClearAllLamps();
			}
		}

		#endregion

		#region other stuff

		#region Drag-and-Drop

		private void Lamp_MouseDown(object sender, MouseEventArgs e)
		{
			try
			{
				// Start a drag and held move operation
				Lamp l = (Lamp)sender;

				DragDropLampData dddd = new DragDropLampData((int)l.Tag);
				DataObject d = new DataObject(s_dragDropFormat.Name,dddd);

				l.DoDragDrop(d,DragDropEffects.Move);
			}
			catch(Exception ex)
			{
				LogException(ex);
			}
		}

		private void Lamp_DragEnter(object sender, DragEventArgs e)
		{
			// Called when a drag drop item starts hovering over the 
			// drop target.
			try
			{
				// Only allow controllers to be transferred
				if (e.Data.GetDataPresent(s_dragDropFormat.Name))
				{
					// Indicate this is a move operation
					e.Effect = DragDropEffects.Move;
				}
				else
				{
					// Ignore the event
					e.Effect = DragDropEffects.None;
				}
			}
			catch(Exception ex)
			{
				LogException(ex);

				// Ignore the event
				e.Effect = DragDropEffects.None;
			}
		}

		private void Lamp_DragDrop(object sender, DragEventArgs e)
		{
			// Called when a drag drop operation ends

			try
			{
				// Check if this is a drop of a controller
				DragDropLampData dddd = (DragDropLampData)e.Data.GetData(s_dragDropFormat.Name);
				if (dddd != null)
				{
					// Something was dropped ... did it wind up in a new place?
					// If so ... decide if something should be done about it.

					Lamp l = (Lamp)sender;
					// Dropping a lamp on itself leaves the order unchanged.
					if ((int)l.Tag == dddd.Tag)
					{
						// It wasn't dropped in a different location ...
						// no changes required
						return;
					}

					// Reorder the user's list ...
					string dbg = String.Format("Drag tag {0} onto tag {1}",dddd.Tag,l.Tag);
					System.Diagnostics.Debug.WriteLine(dbg);
					LampMove((int)l.Tag,dddd.Tag);
				}
			}
			catch(Exception ex)
			{
				LogException(ex);
			}
		}

		#endregion

		private void menuHelpAbout_Click(object sender, EventArgs e)
		{
			// Show the about box
			using(AboutBox ab = new AboutBox())
				ab.ShowDialog(this);
		}

		private void MainForm_KeyPress(object sender, KeyPressEventArgs e)
		{
		}

		private int KeyCodeToIndex(Keys k)
		{
			// Convert keyboard to lamp index
			int idx = -1; // failed

			switch(k)
			{
				case Keys.D1:
                case Keys.NumPad1:
					idx = 0;
					break;

				case Keys.D2:
                case Keys.NumPad2:
					idx = 1;
					break;

				case Keys.D3:
                case Keys.NumPad3:
					idx = 2;
					break;

				case Keys.D4:
                case Keys.NumPad4:
					idx = 3;
					break;

				case Keys.D5:
                case Keys.NumPad5:
					idx = 4;
					break;

				case Keys.D6:
                case Keys.NumPad6:
					idx = 5;
					break;

				case Keys.D7:
                case Keys.NumPad7:
					idx = 6;
					break;

				case Keys.D8:
                case Keys.NumPad8:
					idx = 7;
					break;

				case Keys.D9:
                case Keys.NumPad9:
					idx = 8;
					break;

				case Keys.D0:
                case Keys.NumPad0:
					idx = 9;
					break;
			}

			return idx;
		}

		private void MainForm_KeyDown(object sender, KeyEventArgs e)
		{
			// Handle space and enter for both game modes
			if (e.Modifiers == Keys.None)
			{			
				if (GameMode)
				{
					// Space and Enter reset the winner lock instead of acting as player keys.
					// Enter is also the form's AcceptButton, so both paths reach the reset button.
					if (e.KeyCode == Keys.Space || e.KeyCode == Keys.Enter)
					{
						btnReset.PerformClick();
					}
					else
					{
						// Player hit keyboard ... same behavior as buzzer
						// down event
						if (m_winnerIdx == -1) // Player flag lock
						{
							int idx = KeyCodeToIndex(e.KeyCode);
							// Keyboard input indexes m_lampControls by screen position, unlike
							// buzzer presses, which look lamps up by tag. Keys 1-9 map to
							// positions 0-8 and 0 maps to 9; a key beyond the current lamp count
							// is ignored.
							if (idx >= 0 && idx < this.m_lampControls.Count)
							{
								// Stores a position rather than a tag. Anything other than -1
								// still blocks further presses until reset.
								m_winnerIdx = idx;

								Lamp l = m_lampControls[idx];
								if (l != null)
									l.State = true;

								// Trigger the sound
								TriggerSound();
							}
						}
					}
				}
				else
				{
					int idx = KeyCodeToIndex(e.KeyCode);
					if (idx >= 0 && idx < this.m_lampControls.Count)
					{
						Lamp l = m_lampControls[idx];
						if (l != null)
							l.State = true;
					}

					System.Diagnostics.Trace.WriteLine(String.Format("[KeyDownHandler] {0}",e.KeyCode.ToString()));
				}
			}
		}

		private void MainForm_KeyUp(object sender, KeyEventArgs e)
		{
			if (GameMode)
			{
			}
			else
			{
				int idx =KeyCodeToIndex(e.KeyCode);
				if (idx >= 0 && idx < this.m_lampControls.Count)
				{
					Lamp l = m_lampControls[idx];
					if (l != null)
						l.State = false;
				}

				System.Diagnostics.Trace.WriteLine(String.Format("[BuzzerUpHandler] {0}",e.KeyCode.ToString()));
			}			
		}

		private void pauseGameModeToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
		{
			GameMode_Changed();
		}

		private void UpdateAdjustIncrement(int offset)
		{
			string oldValue = this.lbPoints.Text;
			int oldValueInt;
			// An unreadable label falls back to a step of 10.
			if (!Int32.TryParse(oldValue, out oldValueInt))
				oldValueInt = 10; // Bad value, so reset

			// The step stays between 1 and 100; a change that would leave that range is ignored.
			// From 10, pressing "-" twice gives 5 and then stays at 5.
			if ((oldValueInt + offset) <= 100 && 
				(oldValueInt + offset) > 0)
				oldValueInt += offset; // Offset value is within range, so apply the change

			lbPoints.Text = oldValueInt.ToString();

			numAdjustLeft.Increment = oldValueInt;
			numAdjustRight.Increment = oldValueInt;
		}

		private void btnPointsUp_Click(object sender, EventArgs e)
		{
			UpdateAdjustIncrement(5);
		}

		private void btnPointsDown_Click(object sender, EventArgs e)
		{
			UpdateAdjustIncrement(-5);
		}

		private void numAdjustLeft_ValueChanged(object sender, EventArgs e)
		{
			this.lbScoreLeft.Text = this.numAdjustLeft.Value.ToString("0");
		}

		private void numAdjustRight_ValueChanged(object sender, EventArgs e)
		{
			this.lbScoreRight.Text = this.numAdjustRight.Value.ToString("0");
		}

		private void menuHelpContents_Click(object sender, EventArgs e)
		{
			// Show the help text box
			using(HelpPage help = new HelpPage())
				help.ShowDialog(this);
		}


		#endregion

	}
}
